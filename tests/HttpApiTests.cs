/*
 * Checks three things about the HTTP API module: it registers its assembly as exactly one MVC
 * application part, it gives SmsManagementResource AbpUiResource as its only base, and its
 * controller uses SmsManagementResource for localization.
 */
#:sdk Microsoft.NET.Sdk.Web
#:package xunit.v3@3.2.2
#:project ../src
using Localization.Resources.AbpUi;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Localization;
using Xunit;
using Zalvotia.Ics.SmsManagement.Localization;

namespace Zalvotia.Ics.SmsManagement;

public class HttpApiTests : SmsManagementController
{
    [Fact]
    public void Module_does_its_three_jobs()
    {
        using var application = AbpApplicationFactory.Create<SmsManagementHttpApiModule>();
        application.Initialize();
        var mvcBuilder = application.Services.AddMvc();
        // The query is deferred, so each Assert.Single runs it again; the second check shows that
        // running the pre-configured actions again adds no duplicate part.
        var parts = mvcBuilder.PartManager.ApplicationParts.Where(part => part.Name == "Zalvotia.Ics.SmsManagement.HttpApi");
        Assert.Single(parts);
        application.Services.ExecutePreConfiguredActions(mvcBuilder);
        Assert.Single(parts);
        Assert.Equal(new[] { typeof(AbpUiResource) }, application.ServiceProvider.GetRequiredService<IOptions<AbpLocalizationOptions>>().Value.Resources.Get<SmsManagementResource>());
        // The test class is itself the controller, so it can read the protected property directly.
        Assert.Equal(typeof(SmsManagementResource), LocalizationResource);
    }
}
