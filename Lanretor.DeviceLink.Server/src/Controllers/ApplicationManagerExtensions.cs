/*
 * Turns manager entries into API application models. The list overload maps each id from
 * GetApplications through the single-id overload. The command list is filled only in the
 * Development environment, from public instance methods marked with DeviceCommandAttribute whose
 * IsPresentOnDashboard is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Extensions.Hosting;
using Lanretor.DeviceLink.Server.Middleware.Applications;
using Lanretor.DeviceLink.Server.Middleware.Devices;

namespace Lanretor.DeviceLink.Server.Controllers
{
    /// <summary>
    /// Extends applications manager class to transform data into models that conform to the API.
    /// </summary>
    public static class ApplicationManagerExtensions
    {
        public static Models.Application GetApplicationForApi(this IApplicationManager applicationManager, Guid applicationId, string applicationEnvironment)
        {
            IApplication applicationInstance = applicationManager.GetApplication(applicationId);

            if (applicationInstance is null)
                return null;

            // Starting from an empty list means other environments publish an empty Commands list
            // rather than null.
            List<Models.DeviceAction> commands = new List<Models.DeviceAction>();

            // This is a plain string comparison, so the environment must match "Development"
            // exactly, including case.
            if (applicationEnvironment == Environments.Development)
                commands = applicationInstance
                    .GetType()
                    .GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase)
                    .Where(m => m.HasCustomAttribute<DeviceCommandAttribute>())
                    .Where(m => m.GetCustomAttribute<DeviceCommandAttribute>(true).IsPresentOnDashboard)
                    .Select(x => new Models.DeviceAction
                    {
                        Name = x.Name
                    })
                    .ToList();

            return new Models.Application
            {
                Id = applicationId,
                Name = applicationInstance.Name,
                Version = applicationInstance.Version,
                IsLaunched = applicationInstance.IsLaunched,
                Commands = commands
            };
        }

        public static IEnumerable<Models.Application> GetApplicationForApi(this IApplicationManager applicationManager, string applicationEnvironment)
        {
            // The Select is lazy, so nothing is looked up until the caller enumerates it, and an
            // id that no longer resolves yields null.
            return applicationManager
                .GetApplications()
                .Select(a => applicationManager.GetApplicationForApi(a, applicationEnvironment));
        }
    }
}
