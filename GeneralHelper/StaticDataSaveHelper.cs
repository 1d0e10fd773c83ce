/*
 * Samples each HD and TS device once into the shared list HcData.CurrentData.mStaticData,
 * recording its set, actual and output values with the current time. AllowSaveStaticData is asked
 * before every device and, as a side effect, copies its answer into the SaveModuleStaticDataToFile
 * flag, so that flag drops to false once the list holds 1000 entries or its first entry is 24
 * hours old. Devices with a communication error, a zero temperature or mode OFF are skipped.
 */
using System;

namespace HomeControl.GeneralHelper
{
    public class StaticDataSaveHelper
    {
        public void SaveCurrentStatesToStaticDataObject()
        {
            var Data = new DataItems.StaticData();

            // HD
            foreach (var Hd in HcData.CurrentData.mCjData.HD)
            {
                // Asked before each device, so the HD loop stops as soon as a limit is reached;
                // the TS loop then asks again and stops at once too.
                if (!AllowSaveStaticData())
                    break;
                if (DeviceIsValidtoAdd(Hd.Properties.CommError, Hd.ActTemp, Hd.Properties.OperatingMode))
                {
                    Data = new DataItems.StaticData();
                    Data.ModuleType = DataItems.Enumerace.TabulkyPrvku.HD;
                    Data.TimeStamp = DateTime.Now;
                    Data.DeviceName = Hd.Properties.DeviceName;
                    Data.SetValue = GetSetTempByOperatyingMode(Hd.Properties.OperatingMode, Hd.SetTempAutomaticMode, Hd.SetTempManualMode);
                    Data.ActualValue = Hd.ActTemp;
                    Data.OutputValue = Hd.ValvePosition;

                    AddDeviceToStaticData(Data);
                }
            }

            //TS
            foreach (var ts in HcData.CurrentData.mCjData.TS)
            {
                if (!AllowSaveStaticData())
                    break;
                if (DeviceIsValidtoAdd(ts.Properties.CommError, ts.ActTemp, ts.Properties.OperatingMode))
                {
                    Data = new DataItems.StaticData();
                    Data.ModuleType = DataItems.Enumerace.TabulkyPrvku.TS;
                    Data.TimeStamp = DateTime.Now;
                    Data.DeviceName = ts.Properties.DeviceName;
                    Data.SetValue = GetSetTempByOperatyingMode(ts.Properties.OperatingMode, ts.SetTempAutomaticMode, ts.SetTempManualMode);
                    Data.ActualValue = ts.ActTemp;
                    // TS has no valve position, so the relay state goes into the same byte field
                    // as 255 for on and 0 for off.
                    Data.OutputValue = (byte)(ts.RelayState ? 255 : 0);

                    AddDeviceToStaticData(Data);
                }
            }
        }

        private void AddDeviceToStaticData(DataItems.StaticData NewItem)
        {
            try
            {
                if (NewItem != null)
                    HcData.CurrentData.mStaticData.Data.Add(NewItem);
            }
            catch { }
        }

        private bool DeviceIsValidtoAdd(bool CommError, decimal ActTemp, DataItems.Enumerace.ProvozniRezimy OperatingMode)
        {
            return (!CommError && ActTemp != 0 && OperatingMode != DataItems.Enumerace.ProvozniRezimy.OFF);
        }

        public bool AllowSaveStaticData()
        {
            bool Allow = false;
            try
            {
                bool spravnyCasZachyceni = true;
                // Sampling goes on while the entry at index 0 is under 24 hours old: stamped
                // 08:00, it still allows at 07:59 next day, but at 08:00 Compare returns 0 and
                // sampling stops.
                if (HcData.CurrentData.mStaticData.Data.Count > 0)
                    spravnyCasZachyceni = DateTime.Compare(HcData.CurrentData.mStaticData.Data[0].TimeStamp.AddHours(24), DateTime.Now) > 0;

                bool neniVelkaPamet = HcData.CurrentData.mStaticData.Data.Count < 1000;

                // Both limits must hold; any exception above leaves Allow false.
                Allow = (spravnyCasZachyceni & neniVelkaPamet);
            }
            catch { }

            HcData.CurrentData.mCjData.SaveModuleStaticDataToFile = Allow;

            return Allow;
        }

        private decimal GetSetTempByOperatyingMode(DataItems.Enumerace.ProvozniRezimy OperatingMode, decimal AutoTemp, decimal ManualTemp)
        {
            decimal Temp = 0;

            // Auto, Auto0 and Auto1 take the automatic set point and Man the manual one; every
            // other mode, OFF included, yields 0.
            switch (OperatingMode)
            {
                case DataItems.Enumerace.ProvozniRezimy.Auto1:
                case DataItems.Enumerace.ProvozniRezimy.Auto0:
                case DataItems.Enumerace.ProvozniRezimy.Auto:
                    Temp = AutoTemp;
                    break;

                case DataItems.Enumerace.ProvozniRezimy.Man:
                    Temp = ManualTemp;
                    break;
            }

            return Temp;
        }
    }
}
