/*
 * Two byte lists, both starting empty, for program schedule data in byte form.
 */
using System.Collections.Generic;

namespace HomeControl.DataItems
{	
	public class ProgramSchedulerByteData
	{
		public List<byte> ByteData1 { get; set; } = new List<byte>();

		public List<byte> ByteData2 { get; set; } = new List<byte>();
	}
}
