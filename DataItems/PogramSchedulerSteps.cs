/*
 * One schedule step holding two DateTime values and a decimal temperature.
 */
using System;

namespace HomeControl.DataItems
{
	public class PogramSchedulerSteps
	{
		public DateTime TimeValue1 { get; set; }
		public DateTime TimeValue2 { get; set; }
		public decimal Temperature { get; set; }
	}
}
