using System;
using System.Collections.Generic;

namespace HomeControl.DataItems
{
	/// <summary>
	/// Marked Serializable rather than DataContract, so every public property is persisted.
	/// </summary>
	[Serializable]
	public class ProgramScheduler
	{
		//Need to send to master
		public bool SendToMaster { get; set; }
		//Need to request from master
		public bool RequestFromMaster { get; set; }
		public string Name { get; set; }
		public bool TemperatureProgram { get; set; }

		/// <summary>
		/// Left null here; the caller must assign Days before use.
		/// </summary>
		public List<ProgramSchedulerDay> Days { get; set; }

		public bool Init { get; set; }
	}
}
