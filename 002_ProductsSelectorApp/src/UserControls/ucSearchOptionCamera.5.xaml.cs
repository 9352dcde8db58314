/*
 * Gives the camera search panel its text labels and resets that panel's search state when the
 * panel is shown. Set_DataContext assigns a display string to each tree-view group header and to
 * each option control beneath it, grouped into category, basic specification, functions and
 * features, image sensor and advanced detection. The visibility handler runs only when both the
 * camera accordion and the network camera control are set Visible. It then clears the main
 * window's wrap panel and the local selection count and list, calls the panel's reset helpers, and
 * pushes the main window's search result value back into it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WpfDemoControlLibrary;

namespace ProductsSelector.App.UserControls
{
    /// <summary>
    /// Interaction logic for ucSearchOptionCamera.xaml
    /// </summary>
    public partial class ucSearchOptionCamera : UserControl
    {
        #region DataContext

        /// <summary>
        /// Every value assigned here is a plain string, so each control's DataContext is its
        /// caption text and not a data object. The string a template or binding reads comes
        /// straight from this method, so changing a literal changes what that control shows.
        /// </summary>
        public void Set_DataContext()
        {
            //1.Category
            this.TreeView_Type.DataContext = "Camera Type";
            // The first option in most groups gets "All", one per group, next to the specific
            // choices that follow it.
            this.CheckBox_AnyType.DataContext = "All";
            this.CheckBox_Box.DataContext = "Box";
            this.CheckBox_Bullet.DataContext = "Bullet";
            this.CheckBox_Dome.DataContext = "Dome";
            this.CheckBox_PTZ.DataContext = "PTZ";

            //2.Basic Specification
            this.TreeView_Resolution.DataContext = "Max. Resolution";
            this.CheckBox_ResolutionAny.DataContext = "All";
            this.CheckBox_4CIF.DataContext = "4CIF / VGA";
            this.CheckBox_1_3MP.DataContext = "1.3 Megapixel / HD";
            this.CheckBox_2MP.DataContext = "2 / 3 Megapixel / Full HD";

            this.TreeView_Compression.DataContext = "Video Compression";
            this.CheckBox_CompressionAny.DataContext = "All";
            this.CheckBox_H264.DataContext = "H.264";
            this.CheckBox_MJPEG.DataContext = "MJPEG";
            this.CheckBox_MPEG4.DataContext = "MPEG-4";

            this.TreeView_DN.DataContext = "Day/Night";
            this.CheckBox_DN_Any.DataContext = "All";
            this.CheckBox_IR.DataContext = "IR Cut Filter";
            this.CheckBox_SW.DataContext = "Software";
            this.CheckBox_No.DataContext = "No";

            this.TreeView_WDR.DataContext = "WDR";
            // Groups whose members are named RadioBox_ or Radio_ are mostly All/Yes/No triples, so
            // those groups offer only one of three states.
            this.RadioBox_WDR_Any.DataContext = "All";
            this.RadioBox_WDR_Yes.DataContext = "Yes";
            this.RadioBox_WDR_No.DataContext = "No";

            //3.Functions and Features

            this.TreeView_Outdoor.DataContext = "Outdoor Use";
            this.CheckBox_Outdoor_Any.DataContext = "All";
            this.CheckBox_Outdoor_In.DataContext = "Indoor";
            this.CheckBox_Outdoor_IP66.DataContext = "IP66";

            this.TreeView_Vendal.DataContext = "Vandal Housing";
            this.RadioBox_Vendal_Any.DataContext = "All";
            this.RadioBox_Vendal_Yes.DataContext = "Yes";
            this.RadioBox_Vendal_No.DataContext = "No";

            this.TreeView_Audio.DataContext = "Audio Support";
            this.CheckBox_Audio_Any.DataContext = "All";
            this.CheckBox_Audio_Bi.DataContext = "Bi-directional";
            this.CheckBox_Audio_No.DataContext = "No";

            this.TreeView_Builtin.DataContext = "Built-in IR LED";
            this.Radio_Builtin_Any.DataContext = "All";
            this.Radio_Builtin_Yes.DataContext = "Yes";
            this.Radio_Builtin_No.DataContext = "No";

            this.TreeView_AVO.DataContext = "Analog Video Output";
            this.Radio_AVO_Any.DataContext = "All";
            this.Radio_AVO_Yes.DataContext = "Yes";
            this.Radio_AVO_No.DataContext = "No";

            this.TreeView_RS485.DataContext = "RS-485 Support";
            this.Radio_RS485_Any.DataContext = "All";
            this.Radio_RS485_Yes.DataContext = "Yes";
            this.Radio_RS485_No.DataContext = "No";

            this.TreeView_SD.DataContext = "Local Storage(SD memory slot)";
            this.Radio_SD_Any.DataContext = "All";
            this.Radio_SD_Yes.DataContext = "Yes";
            this.Radio_SD_No.DataContext = "No";

            this.TreeView_AlarmIn.DataContext = "Alarm Input";
            this.CheckBox_AlarmIn_Any.DataContext = "All";
            // Alarm counts are set as strings ("1", "2", "4", "8"), not numbers, so anything that
            // reads these DataContexts gets text.
            this.CheckBox_AlarmIn_1.DataContext = "1";
            this.CheckBox_AlarmIn_2.DataContext = "2";
            this.CheckBox_AlarmIn_4.DataContext = "4";
            this.CheckBox_AlarmIn_8.DataContext = "8";
            this.CheckBox_AlarmIn_No.DataContext = "No";

            this.TreeView_Alarmout.DataContext = "Alarm Output";
            this.Radio_Alarmout_Any.DataContext = "All";
            this.Radio_Alarmout_1.DataContext = "1";
            this.Radio_Alarmout_2.DataContext = "2";
            this.Radio_Alarmout_4.DataContext = "4";
            this.Radio_Alarmout_No.DataContext = "No";

            this.TreeView_Power.DataContext = "Power Supply";
            this.CheckBox_Power_Any.DataContext = "All";
            this.CheckBox_Power_Poe.DataContext = "PoE";
            this.CheckBox_Power_PoePlus.DataContext = "PoE+";
            this.CheckBox_Power_12VDC.DataContext = "12V DC";
            this.CheckBox_Power_12VAC.DataContext = "24V AC";

            //4.Image Sensor

            this.TreeView_SensorType.DataContext = "Imaging Sensor Type";
            this.CheckBox_SensorType_Any.DataContext = "All";
            this.CheckBox_SensorType_CCD.DataContext = "CCD";
            this.CheckBox_SensorType_CMOS.DataContext = "CMOS";

            this.TreeView_SensorSize.DataContext = "Imaging Sensor Size";
            this.CheckBox_SensorSize_Any.DataContext = "All";
            // The escaped quote puts an inch mark in the label, so this control's text is 1/2.8
            // followed by a double quote.
            this.CheckBox_SensorSize_2_8.DataContext = "1/2.8\"";
            this.CheckBox_SensorSize_3.DataContext = "1/3\"";
            this.CheckBox_SensorSize_4.DataContext = "1/4\"";

            this.TreeView_BuiltinLens.DataContext = "Built-in Lens";
            this.Radio_BuiltinLens_Any.DataContext = "All";
            this.Radio_BuiltinLens_Yes.DataContext = "Yes";
            this.Radio_BuiltinLens_No.DataContext = "No";

            this.TreeView_LensType.DataContext = "Lens Type";
            this.CheckBox_LensType_Any.DataContext = "All";
            this.CheckBox_LensType_FL.DataContext = "Fixed Iris";
            this.CheckBox_LensType_DC.DataContext = "DC Auto Iris";
            this.CheckBox_LensType_MI.DataContext = "Manual Iris";

            this.TreeView_FocusType.DataContext = "Focus Type";
            this.CheckBox_FocusType_Any.DataContext = "All";
            this.CheckBox_FocusType_FL.DataContext = "Fixed Lens";
            this.CheckBox_FocusType_DC.DataContext = "Motorized Varifocal Lens";
            this.CheckBox_FocusType_MI.DataContext = "Varifocal Lens";
            this.CheckBox_FocusType_AL.DataContext = "Autofocus Zoom Lens";
            this.CheckBox_FocusType_No.DataContext = "None";

            // Focal Length gets only a header caption here; no option controls under it are
            // assigned a DataContext in this method.
            this.TreeView_FocalLenth.DataContext = "Focal Length";

            this.TreeView_OZR.DataContext = "Optical Zoom Ratio";
            this.CheckBox_OZR_Any.DataContext = "All";
            this.CheckBox_OZR_12x.DataContext = "to 12X";
            this.CheckBox_OZR_13to20x.DataContext = "13X to 20X";
            this.CheckBox_OZR_21to37x.DataContext = "21X to 37X";
            this.CheckBox_OZR_38higher.DataContext = "38X or higher";
            this.CheckBox_OZR_None.DataContext = "No";

            this.TreeView_Illumination.DataContext = "Min. Illumination";
            // Min. Illumination has no option boxes here, only a text box whose DataContext is
            // "Not Selected".
            this.TextBox_lux_Value.DataContext = "Not Selected";

            //5.Advanced Detection

            this.TreeView_ONVIF.DataContext = "ONVIF Support";
            this.Radio_ONVIF_Any.DataContext = "All";
            this.Radio_ONVIF_Yes.DataContext = "Yes";
            this.Radio_ONVIF_No.DataContext = "No";

            this.TreeView_SCA.DataContext = "Scene Change Alarm";
            this.Radio_SCA_Any.DataContext = "All";
            this.Radio_SCA_Yes.DataContext = "Yes";
            this.Radio_SCA_No.DataContext = "No";

            this.TreeView_FD.DataContext = "Face Detection";
            this.Radio_FD_Any.DataContext = "All";
            this.Radio_FD_Yes.DataContext = "Yes";
            this.Radio_FD_No.DataContext = "No";
        }
        #endregion
        /// <summary>
        /// IsVisibleChanged fires both when the accordion appears and when it disappears. The test
        /// below reads each control's own Visibility setting, not IsVisible, so it does not reflect
        /// a hidden parent.
        /// </summary>
        private void accordianCamera_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Called before the visibility test, so it runs on every visibility change, including
            // hides, and before any use of mainWindow below.
            Get_Window_Object();
            
            //Access camers tree search
            if (this.accordianCamera.Visibility == Visibility.Visible &&
                    this.UserControl_Network_Camera.Visibility == Visibility.Visible)
            {
                // Removes every child of the main window's wrap panel before the camera selections
                // are reset.
                this.mainWindow.wrapPanel.Children.Clear();
                // Both the counter and the list are reset here, so neither keeps selections from
                // an earlier visit to the panel.
                nSelectedCount = 0;
                nSelectList.Clear();

                // The steps run in this order: Clear, then RemoveAll, then Checked_AnyType. Only
                // after these does the block call into the main window.
                Clear();
                RemoveAll();
                Checked_AnyType();
                // SetDeviceModel and Reset_SelectedOption are called after the local reset, so the
                // main window acts on a panel that has already been cleared.
                mainWindow.SetDeviceModel();
                mainWindow.Reset_SelectedOption();

                // The int from Get_SearchResult is held in dTemp only to pass it straight back.
                int dTemp = mainWindow.Get_SearchResult();

                // The same value that was just read is passed back unchanged, so the search result
                // the main window reports after the reset is the one it had before.
                mainWindow.Set_SearchResult(dTemp);
                
            }
            
        }
    }
}
