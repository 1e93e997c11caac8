using System;
using System.IO.Ports;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Threading;

namespace NordaTo.Quadaren.MasterSwitch.Subprogram
{
    public partial class UCDeviceGM_483_T : UserControl
    {
        #region Window Configuration

        //2015-10-09
        //Delegate of General UserControl
        internal delegate void CloseGeneralUserControl();

        #endregion
    }
}
