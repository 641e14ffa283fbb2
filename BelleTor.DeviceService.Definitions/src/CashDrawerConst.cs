namespace BelleTor.DeviceService.Definitions
{
    /// <summary>
    /// Represents the constants for the OPOS functions of the service interface
    /// </summary>
    public static class CashDrawerConst
    {
        /// <summary>
        /// Represents the drawer opend state for the CashDrawerPort.StatusUpdateEvent
        /// </summary>
        public const int CASH_SUE_DRAWEROPEN = 1;

        /// <summary>
        /// Represents the drawer closed state for the CashDrawerPhy.StatusUpdateEvent
        /// </summary>
        public const int CASH_SUE_DRAWERCLOSED = 0;


        /// <summary>
        /// The function name used in the service interface to call the <see cref="ICashDrawer.openDrawer"/> Method
        /// </summary>
        public const string CASH_FUNC_OPEN_DRAWER = "openDrawer";
        /// <summary>
        /// The property name used in the service interface to get the DrawerOpened Value
        /// </summary>
        public const string CASH_PROP_DRAWER_OPENED = "DrawerOpened";
    }
}
