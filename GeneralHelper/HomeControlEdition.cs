/*
 * Reports the program edition from a stored registry value and exposes fixed limits for groups and
 * IoT modules.
 */
using HomeControl.Constants;

namespace HomeControl.GeneralHelper
{
    public class HomeControlEdition
    {
        #region Fields

        /// <summary>
        /// Fixed at 2 groups and 1 IoT module; nothing in this class changes them by edition.
        /// </summary>
        public int GroupLimit { get; } = 2;

        public int IoTModulesLimit { get; } = 1;
        #endregion

        #region Methods

        public Enumerations.HomeControlEditionsEnum GetEdition()
        {

            int registryEdition = new RegistryMethods().GetProgramEditionValue();
            Enumerations.HomeControlEditionsEnum FullVersion = Enumerations.HomeControlEditionsEnum.WeldaNix;

            // Only an exact match with the Professional value upgrades the result; any other
            // stored number gives WeldaNix.
            if (registryEdition == (int)Enumerations.HomeControlEditionsEnum.Professional)
            {
                FullVersion = Enumerations.HomeControlEditionsEnum.Professional;
            }
            return FullVersion;
        }
        #endregion
    }
}
