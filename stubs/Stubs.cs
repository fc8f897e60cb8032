// Stand-ins for the Crestron control system (runs ControlSystem, hands it console lines) and
// the SSharp.WebServer library (a server that only prints started and stopped).
using System;
namespace Crestron.SimplSharpPro {
	public abstract class CrestronControlSystem {
		public abstract void InitializeSystem();
	}
}
namespace Crestron.SimplSharpPro.CrestronThread {
	public static class Thread {
		public static int MaxNumberOfUserThreads;
	}
}
namespace Crestron.SimplSharpPro.Diagnostics { }
namespace Crestron.SimplSharpPro.DeviceSupport { }
namespace Crestron.SimplSharp {
	public enum ConsoleAccessLevelEnum { AccessAdministrator }
	public static class ErrorLog {
		public static void Error(string message) { Console.WriteLine(message); }
	}
	public static class CrestronConsole {
		static Action<string> handler;
		/// <summary>
		/// Only the last handler is kept, and the name, help and access level are ignored, unlike
		/// Crestron, which registers each command under its own name.
		/// </summary>
		public static bool AddNewConsoleCommand(Action<string> command, string name, string help, ConsoleAccessLevelEnum access) {
			handler = command;
			return true;
		}
		static void Main() {
			new SSharpWebServerRunner.ControlSystem().InitializeSystem();
			string line;
			while ((line = Console.ReadLine()) != null) {
				handler(line);
			}
		}
	}
}
namespace SSharp.WebServer {
	public class SSharpWebServer {
		public static SSharpWebServer Server = new SSharpWebServer();
		public static bool AutoStart = true;
		public void Start() { Console.WriteLine("started"); }
		public void Stop() { Console.WriteLine("stopped"); }
	}
	public static class SSharpWebServerWrapper {
		public static void SSharpWebServerMain(string args) {
			if (args == "stop") {
				SSharpWebServer.Server.Stop();
			} else {
				SSharpWebServer.Server.Start();
			}
		}
	}
}
