using System.Windows;

namespace NordaTo.Quadaren.MasterSwitch
{
    public partial class App : Application
    {
    }
}
