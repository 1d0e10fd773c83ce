/*
 * Maps between list-view selections, named groups and the Hd and Ts modules assigned to them,
 * reading everything from the shared HcData.CurrentData.mCjData collections. A list-view item
 * stands for a group when its name is a five-character prefix starting with GROUP followed by the
 * group name, and the rest of the name is looked up in Groups. Each module stores its membership
 * as Properties.GroupIndex, the group's position in the Groups list, so the index-based methods
 * rely on that list's order matching the stored indices. The selection helpers catch and log
 * exceptions and return None or null, while the name lookups throw when no group matches.
 */
using HomeControl.Constants;
using HomeControl.DataItems;
using HomeControl.HcData;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace HomeControl.GeneralHelper
{
    public class GroupMethods
    {
        /// <summary>
        /// Zjištění zdali je vybraný element skupinou
        /// </summary>
        /// <param name="ListViewControl"></param>
        /// <returns></returns>
        public bool SelectItemIsGroupItem(ListView ListViewControl)
        {
            bool groupIsSelectItem = false;
            try
            {
                // Only the first selected item is examined; with nothing selected the result is
                // false.
                if (ListViewControl.SelectedItems.Count > 0)
                {
                    ListViewItem selectedItem = ListViewControl.SelectedItems[0];
                    if (GetSelectedGroupType(selectedItem) != Enumerations.GroupModuleTypeEnum.None)
                    {
                        groupIsSelectItem = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }

            return groupIsSelectItem;
        }

        /// <summary>
        /// Vrátí vybranou skupinu.
        /// </summary>
        /// <param name="ListViewControl">ListView</param>
        /// <returns>skupina</returns>
        public GroupDataItem GetSelectedGroup(ListView ListViewControl)
        {
            GroupDataItem group = null;
            try
            {
                if (this.SelectItemIsGroupItem(ListViewControl))
                {
                    // Strips the five-character prefix, e.g. item name "GROUPKitchen" gives group
                    // name "Kitchen".
                    string selectedItemGroupName = ListViewControl.SelectedItems[0].Name.Remove(0, 5);
                    group = this.GetGroup(selectedItemGroupName);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }

            return group;
        }

        /// <summary>
        /// Vrací typ moduluů ve skupině.
        /// </summary>
        /// <param name="SelectedItem">ListViewItem</param>
        /// <returns>Typ modulu (HD/TS)</returns>
        public Enumerations.GroupModuleTypeEnum GetSelectedGroupType(ListViewItem SelectedItem)
        {
            Enumerations.GroupModuleTypeEnum type = Enumerations.GroupModuleTypeEnum.None;
            try
            {
                // Name must be longer than 5 characters and contain "GROUP" within its first 5,
                // which means it starts with "GROUP"; the remaining text must equal a group name
                // exactly.
                if (SelectedItem.Name.Length > 5 && SelectedItem.Name.Substring(0, 5).Contains("GROUP"))
                {
                    // First throws InvalidOperationException when no group has that name; the
                    // exception is caught below and the type stays None.
                    GroupDataItem groupDataItem = HcData.CurrentData.mCjData.Groups.First(G => G.Name == SelectedItem.Name.Substring(5));

                    if (groupDataItem != null)
                    {
                        type = groupDataItem.ModulesType;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }

            return type;
        }

        /// <summary>
        /// Vrací index skupiny
        /// </summary>
        /// <param name="Group"></param>
        /// <returns></returns>
        public int GetFGroupIndex(GroupDataItem Group)
        {
            // IndexOf returns -1 when the group is not in the list.
            return HcData.CurrentData.mCjData.Groups.IndexOf(Group);
        }
        
        /// <summary>
        /// Vrací index prvního modulu, ktery je v dané skupině
        /// </summary>
        /// <param name="Group"></param>
        /// <returns></returns>
        public int GetFirstModuleIndexesAssignedToGroup(GroupDataItem Group)
        {
            int moduleIndex = -1;
            // The group's position, not its name, is what each module stores as GroupIndex.
            int groupIndex = this.GetFGroupIndex(Group);

            // Any ModulesType other than HeatingDevice or TemperatureSensor keeps the result at
            // -1.
            switch (Group.ModulesType)
            {
                case Enumerations.GroupModuleTypeEnum.HeatingDevice:
                    ModuleHd Hd = HcData.CurrentData.mCjData.Hd.FirstOrDefault(hd => hd.Properties.GroupIndex == groupIndex);
                    moduleIndex = HcData.CurrentData.mCjData.Hd.IndexOf(Hd);
                    break;
                case Enumerations.GroupModuleTypeEnum.TemperatureSensor:
                    ModuleTs Ts = HcData.CurrentData.mCjData.Ts.FirstOrDefault(ts => ts.Properties.GroupIndex == groupIndex);
                    moduleIndex = HcData.CurrentData.mCjData.Ts.IndexOf(Ts);
                    break;
            }
            return moduleIndex;
        }

        /// <summary>
        /// Vrací indexy modulů přiřazených k dané skupine.
        /// </summary>
        /// <param name="Group"></param>
        /// <returns>List indexů</returns>
        public List<int> GetModuleIndexesAssignedToGroup(GroupDataItem Group)
        {
            List<int> moduleIndexList = new List<int>();
            // Same lookup as GetFGroupIndex; a group missing from the list gives -1, and modules
            // whose GroupIndex equals -1 are then returned.
            int groupindex = HcData.CurrentData.mCjData.Groups.IndexOf(Group);

            switch (Group.ModulesType)
            {
                case Enumerations.GroupModuleTypeEnum.HeatingDevice:
                    List<ModuleHd> hdList = GetAssignedHdToGroup(groupindex);
                    foreach (ModuleHd hd in hdList)
                    {
                        // Each module's position is found by searching the full Hd list again, so
                        // the indices follow the order of the filtered list.
                        moduleIndexList.Add(HcData.CurrentData.mCjData.Hd.IndexOf(hd));
                    }
                    break;
                case Enumerations.GroupModuleTypeEnum.TemperatureSensor:
                    List<ModuleTs> Ts_List = this.GetAssignedTsToGroup(groupindex);
                    foreach (ModuleTs ts in Ts_List)
                    {
                        moduleIndexList.Add(HcData.CurrentData.mCjData.Ts.IndexOf(ts));
                    }
                    break;
            }
            return moduleIndexList;
        }

        /// <summary>
        /// Vrací listy hd modulů které mají přiřazený Index skupiny.
        /// </summary>
        /// <param name="GroupdIndex">Index skupiny</param>
        /// <returns>List indexů</returns>
        public List<ModuleHd> GetAssignedHdToGroup(int GroupdIndex)
        {
            // Keeps the order of the Hd list and returns an empty list when no module has this
            // GroupIndex.
            return HcData.CurrentData.mCjData.Hd.Where(HD => HD.Properties.GroupIndex == GroupdIndex).ToList();
        }

        /// <summary>
        /// Vrací listy Ts modulu které mají přiřazený Index skupiny.
        /// </summary>
        /// <param name="GroupdIndex">Index skupiny</param>
        /// <returns>List indexů</returns>
        public List<ModuleTs> GetAssignedTsToGroup(int GroupdIndex)
        {
            // Same as GetAssignedHdToGroup, applied to the Ts list.
            return HcData.CurrentData.mCjData.Ts.Where(TS => TS.Properties.GroupIndex == GroupdIndex).ToList();
        }

        /// <summary>
        /// Vrací počet modulů na přiřazených do daně skupiny.
        /// </summary>
        /// <param name="Group"></param>
        /// <returns>Počet modulů</returns>
        public int GetModuleCountAssignedToGroup(GroupDataItem Group)
        {
            int moduleCounter = 0;
            // Both module types take the same path; any other ModulesType gives 0.
            switch (Group.ModulesType)
            {
                case Enumerations.GroupModuleTypeEnum.HeatingDevice:
                    moduleCounter = (GetModuleIndexesAssignedToGroup(Group).Count);
                    break;
                case Enumerations.GroupModuleTypeEnum.TemperatureSensor:
                    moduleCounter = (GetModuleIndexesAssignedToGroup(Group).Count);
                    break;
            }
            return moduleCounter;
        }

        /// <summary>
        /// Vrací index skupiny z dodaného názvu.
        /// </summary>
        /// <param name="GroupName"></param>
        /// <returns></returns>
        public int GetGroupIndex(string GroupName)
        {
            // First throws when no group has this name; with duplicate names the first match wins.
            GroupDataItem Group = HcData.CurrentData.mCjData.Groups.First(gr => gr.Name == GroupName);
            return HcData.CurrentData.mCjData.Groups.IndexOf(Group);
        }

        /// <summary>
        /// Vrací skupinu s daným názvem.
        /// </summary>
        /// <param name="GroupName">Název skupiny</param>
        /// <returns></returns>
        public GroupDataItem GetGroup(string GroupName)
        {
            int GroupIndex = this.GetGroupIndex(GroupName);
            // Indexes the list by the position just found, which returns the group that
            // GetGroupIndex matched.
            return (HcData.CurrentData.mCjData.Groups[GroupIndex]);
        }
    }
}
