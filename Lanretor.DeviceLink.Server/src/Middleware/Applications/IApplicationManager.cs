/*
 * Lists applications by Guid external code and returns one application for a given code.
 */
using System;
using System.Collections.Generic;

namespace Lanretor.DeviceLink.Server.Middleware.Applications;

public interface IApplicationManager
{
    IApplication GetApplication(Guid externalCode);

    IEnumerable<Guid> GetApplications();
}
