/*
 * A plain row of display values for one module in a grid: an image, mode and output text, an
 * output byte, and expected and current values. Type, index and name identify which module the row
 * shows.
 */
using System.Drawing;
using static HomeControl.Constants.Enumerations;

namespace HomeControl.DataItems
{
	public class GridDataItem
	{

		public Image ModuleImage { get; set; }
		public string OperatingMode { get; set; }
		public string Output { get; set; }
		public byte OutputValue { get; set; }
		public string ExpectedValue { get; set; }
		public string CurrentValue { get; set; }

		public ModulesTablesEnum ModuleType { get; set; }
		public int ModuleIndex { get; set; }
		public string ModuleName { get; set; }
	}
}
