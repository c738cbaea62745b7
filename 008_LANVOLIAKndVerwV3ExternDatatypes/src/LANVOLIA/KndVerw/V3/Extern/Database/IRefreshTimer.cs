/*
 * Start takes the callback and its interval; EnsureTimerIsRunning takes no arguments.
 */
using System;

namespace LANVOLIA.KndVerw.V3.Extern.Database
{
	public interface IRefreshTimer
	{
		void EnsureTimerIsRunning();
		void Start(Action callback, TimeSpan interval);
	}
}
