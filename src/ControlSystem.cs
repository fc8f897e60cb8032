/*
 * Adds an administrator console command at construction and, at system initialization, starts the
 * shared web server if one exists and auto-start is enabled.
 */
using Crestron.SimplSharpPro;
using Crestron.SimplSharpPro.CrestronThread;
using Crestron.SimplSharpPro.Diagnostics;
using Crestron.SimplSharpPro.DeviceSupport;

using Crestron.SimplSharp;

using SSharp.WebServer;

namespace SSharpWebServerRunner
{
	public class ControlSystem : CrestronControlSystem  {
		
		public ControlSystem() {
			Thread.MaxNumberOfUserThreads = 40;
			// A failed registration is only logged, and construction continues without the
			// command.
			if (!CrestronConsole.AddNewConsoleCommand(SSharpWebServerWrapper.SSharpWebServerMain, "ssws", "Control SSharpWebServer", ConsoleAccessLevelEnum.AccessAdministrator)) {
				ErrorLog.Error("Cannot add webserver command");
			}
		}
		
		public override void InitializeSystem() {
			// Null is checked first, so AutoStart is not read when there is no server.
			if (SSharpWebServer.Server != null && SSharpWebServer.AutoStart) {
				SSharpWebServer.Server.Start();
			}
		}
	}
}
