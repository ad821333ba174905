/*
 * Integer codes for a scale's connection state, its operating and display states, communication
 * event kinds and units of measure. Groups reuse the same numbers (1 means online, test mode, a
 * weight event and kilograms), so a value only makes sense within its group.
 */
namespace TeltaTra    {
    public static class wtConst    {
        public const int wtSCALE_OFFLINE = 0;
        public const int wtSCALE_ONLINE = 1;

        /// <summary>
        /// Codes 0 through 15 across modes and display states don't repeat, so any of them can be
        /// told apart when held in one int.
        /// </summary>
        public const int wtNORMAL_MODE = 0;
        public const int wtTEST_MODE = 1;
        public const int wtCALIB_MODE = 2;

        public const int wtSHOWING_TARE = 3;
        public const int wtSHOWING_LO = 4;
        public const int wtSHOWING_ERR = 5;
        public const int wtSHOWING_ERRL = 6;
        public const int wtSHOWING_DASHES = 7;

        public const int wtNOT_USED1 = 8;
        public const int wtNOT_USED2 = 9;
        public const int wtNOT_USED3 = 10;
        public const int wtNOT_USED4 = 11;

        public const int wtSHOWING_8888 = 12;
        public const int wtSHOWING_TARE_ERR = 13;
        public const int wtCALIB_MODE_TARE = 14;
        public const int wtSHOWING_CAL = 15;

        /// <summary>
        /// Event codes start at 1, so none equals 0.
        /// </summary>
        public const int wtWTCOMM_EV_WEIGHT = 1;
        public const int wtWTCOMM_EV_STATUS = 2;
        public const int wtWTCOMM_EV_DISCONNECT = 3;
        public const int wtWTCOMM_EV_RECONNECT = 4;

        public const int wtUOM_NONE = 0;
        public const int wtUOM_KG = 1;
        public const int wtUOM_LBOZ_DEC = 2;
        public const int wtUOM_G = 3;
        public const int wtUOM_LBOZ_FRAC = 4;
    }

}
