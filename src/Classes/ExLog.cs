using System;

using NCLA.Forms;

namespace NCLA.Classes
{
	/// <summary>
	/// Sends the program's messages to the message console; until MainForm joins a console,
	/// a call does nothing.
	/// </summary>
	public static class ExLog
	{
		/// <summary>
		/// The console's Log method, handed on as the logging callback.
		/// </summary>
		public static Frm_console.LogException Logger;

		public static void Error(string message, Exception exception, params object[] args)
		{
			Logger?.Invoke(LogLevel.Error, exception);
		}

		public static void Info(string message)
		{
			Logger?.Invoke(LogLevel.Info, new Exception(message));
		}
	}
}
