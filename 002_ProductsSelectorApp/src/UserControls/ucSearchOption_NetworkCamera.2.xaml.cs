using System.Windows;
using System.Windows.Controls;

namespace ProductsSelector.App.UserControls
{
    /// <summary>
    /// ucSearchOption_NetworkCamera.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ucSearchOptionCamera : UserControl
    {
    }
}
