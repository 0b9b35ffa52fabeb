// Stand-in for ABP packages that no registry here serves.
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ApplicationParts;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;

namespace Volo.Abp.AspNetCore.Mvc
{
    public abstract class AbpController : Controller
    {
        protected Type LocalizationResource { get; set; }
    }

    public class AbpAspNetCoreMvcModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            // This stub only adds MVC and runs pre-configured IMvcBuilder actions, while the real
            // ABP module registers many more services.
            context.Services.ExecutePreConfiguredActions(context.Services.AddMvc());
        }
    }

    public static class AbpMvcBuilderExtensions
    {
        public static void AddApplicationPartIfNotExists(this IMvcBuilder mvcBuilder, Assembly assembly)
        {
            mvcBuilder.PartManager.ApplicationParts.AddIfNotContains(part => part.Name == assembly.GetName().Name, () => new AssemblyPart(assembly));
        }
    }
}

namespace Volo.Abp.Localization
{
    public class AbpLocalizationOptions
    {
        /// <summary>
        /// This is a plain dictionary of type lists, unlike ABP's dictionary of localization
        /// resource objects.
        /// </summary>
        public Dictionary<Type, List<Type>> Resources { get; } = new();
    }

    public static class AbpLocalizationExtensions
    {
        public static List<Type> Get<TResource>(this Dictionary<Type, List<Type>> resources)
        {
            return resources.GetOrAdd(typeof(TResource), () => new());
        }

        public static void AddBaseTypes(this List<Type> resource, params Type[] types)
        {
            resource.AddRange(types);
        }
    }
}

namespace Localization.Resources.AbpUi
{
    public class AbpUiResource
    {
    }
}
