/*
 * Empty type that the test uses as a localization resource key.
 */
namespace Zalvotia.Ics.SmsManagement.Localization
{
    public class SmsManagementResource
    {
    }
}
