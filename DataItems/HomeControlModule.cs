/*
 * Identifies one module by its table type and its byte index within that type.
 */
using static HomeControl.Constants.Enumerations;

namespace HomeControl.DataItems
{
	public class HomeControlModule
	{
		public ModulesTablesEnum Type { get; set; }
		public byte Index { get; set; }
	}
}
