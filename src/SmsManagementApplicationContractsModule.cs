/*
 * Declares an ABP module that adds no services or configuration of its own.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.SmsManagement
{
    public class SmsManagementApplicationContractsModule : AbpModule
    {
    }
}
