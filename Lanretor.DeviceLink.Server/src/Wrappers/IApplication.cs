/*
 * Declares an interface for starting, running and exiting the application, and for reading its
 * product details and startup path.
 */
using System;

namespace Lanretor.DeviceLink.Server.Wrappers
{
    public interface IApplication
    {
        void EnableVisualStyles();
        void Run();
		void Exit();
		string CompanyName { get; }
        string ProductName { get; }
		string ProductVersion { get; }
		string StartupPath { get; }
        event EventHandler ApplicationExit;        
	}
}
