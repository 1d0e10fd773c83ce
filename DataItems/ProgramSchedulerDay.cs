/*
 * One day of a program: an ordered list of steps, empty by default.
 */
using System.Collections.Generic;

namespace HomeControl.DataItems
{
	public class ProgramSchedulerDay
	{
		public List<PogramSchedulerSteps> Steps { get; set; } = new List<PogramSchedulerSteps>();
	}
}
