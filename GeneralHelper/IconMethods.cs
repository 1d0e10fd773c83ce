/*
 * Static lookups that turn a boolean state, or a module type and regulation mode, into an image
 * from the project resources or an image-list key from Constants. Each bool method chooses between
 * two results. ImageKeyDleTypuPrvku returns a key string and falls back to an empty string for
 * combinations it does not map.
 */
using HomeControl.Constants;
using HomeControl.GeneralHelper.Properties;
using System.Drawing;

namespace HomeControl.GeneralHelper
{
    public static class IconMethods
    {
        /// <summary>
        /// True gives the ok3 resource image, false gives delete2.
        /// </summary>
        public static Image BoolState(bool ButtonState)
        {
            if (ButtonState)
            {
                return Resources.ok3;
            }
            else
            {
                return Resources.delete2;
            }
        }

        public static Image BoilerState(bool State)
        {
            if (State)
            {
                return Resources.plamen_barva;
            }
            else
            {
                return Resources.plamen_cb;
            }

        }

        public static Image Output(bool State)
        {
            if (State)
            {
                return Resources.Zarovka_ON;
            }
            else
            {
                return Resources.Zarovka_OFF;
            }
        }

        public static Image EnableControl(bool ModuleIsOn)
        {
            if (ModuleIsOn)
            {
                // A module that is on gets no image at all, so callers must accept a null Image.
                return null;
            }
            else
            {
                return Resources.delete_alt;
            }
        }

        public static Image Batterry(bool State)
        {
            if (State)
            {
                return Resources.baterka_ok;
            }
            else
            {
                return Resources.baterka_NOK;
            }
        }

        public static string ImageKeyDleTypuPrvku(Enumerations.ModulesTablesEnum Module, Enumerations.RegulationModesEnum OperartingMode)
        {
            switch (Module)
            {
                case Enumerations.ModulesTablesEnum.HD:
                    // Only Automatic, SummerMode and WindowMode have HD keys; any other mode
                    // leaves the switch and ends with the empty string.
                    switch (OperartingMode)
                    {
                        case Enumerations.RegulationModesEnum.Automatic:
                            return Constants.Constants.ImageNameHd;
                        case Enumerations.RegulationModesEnum.SummerMode:
                            return Constants.Constants.ImageNameHdSummerMode;
                        case Enumerations.RegulationModesEnum.WindowMode:
                            return Constants.Constants.ImageNameHdOkno;
                    }
                    break;
                case Enumerations.ModulesTablesEnum.PK:
                    return Constants.Constants.ImageNamePk;
                case Enumerations.ModulesTablesEnum.TS:
                    return Constants.Constants.ImageNameTs;
                case Enumerations.ModulesTablesEnum.USBCJ:
                    return Constants.Constants.ImageNameUsbcj;
                case Enumerations.ModulesTablesEnum.Group:
                    return Constants.Constants.ImageNameGroup;

            }

            // Empty key for unmapped HD modes and for module types not listed above.
            return "";
        }
    }
}
