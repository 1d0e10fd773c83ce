/*
 * Names a group and the kind of module it holds. The two shorter constructors chain to the full
 * one, defaulting the type to NotDefined and the name to empty.
 */
using HomeControl.Constants.Enumerations;

namespace HomeControl.DataItems
{
	public class GroupDataItem
	{
		public GroupDataItem() : this(GroupModuleTypeEnum.NotDefined, string.Empty)
		{
		}

		public GroupDataItem(string NewGroupName) : this(GroupModuleTypeEnum.NotDefined, NewGroupName)
		{		
		}

		public GroupDataItem(GroupModuleTypeEnum ModulesType, string NewGroupName)
		{
			this.ModulesType = ModulesType;
			this.Name = NewGroupName;
		}

		public string Name { get; set; }
		public GroupModuleTypeEnum ModulesType { get; set; }
	}
}
