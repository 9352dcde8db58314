using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace ProductsSelector.App.UserControls
{
    /// <summary>
    /// ucSearchOption_AnalogCamera: the panel built in code. Each named control is handed to
    /// Connect (ucSearchOption_AnalogCamera.g.cs) with its number, which sets the field and
    /// attaches the handlers.
    /// </summary>
    public partial class ucSearchOption_AnalogCamera : UserControl
    {
        internal ucSearchOption_AnalogCamera UserControl_Analog_Camera;
        internal WpfDemoControlLibrary.Accordion analogcamera;

        internal Expander Expander_Fundamental;
        internal TreeViewItem TreeView_Type;
        internal CheckBox CheckBox_AllType;
        internal CheckBox CheckBox_Box;
        internal CheckBox CheckBox_Dome;
        internal CheckBox CheckBox_PTZ;
        internal CheckBox CheckBox_HDSDI;
        internal CheckBox CheckBox_UTP;
        internal CheckBox CheckBox_Thermal;
        internal TreeViewItem TreeView_DN;
        internal CheckBox CheckBox_DN_All;
        internal CheckBox CheckBox_IR;
        internal CheckBox CheckBox_SW;
        internal CheckBox CheckBox_No;
        internal TreeViewItem TreeView_WDR;
        internal RadioButton RadioBox_WDR_All;
        internal RadioButton RadioBox_WDR_Yes;
        internal RadioButton RadioBox_WDR_No;
        internal TreeViewItem TreeView_Outdoor;
        internal CheckBox CheckBox_Outdoor_All;
        internal CheckBox CheckBox_Outdoor_In;
        internal CheckBox CheckBox_Outdoor_IP66;
        internal CheckBox CheckBox_Outdoor_IP68;
        internal TreeViewItem TreeView_Vendal;
        internal RadioButton RadioBox_Vendal_All;
        internal RadioButton RadioBox_Vendal_Yes;
        internal RadioButton RadioBox_Vendal_No;

        internal Expander Expander_Hardware;
        internal TreeViewItem TreeView_Builtin;
        internal RadioButton CheckBox_Builtin_All;
        internal RadioButton Radio_Builtin_Yes;
        internal RadioButton Radio_Builtin_No;
        internal TreeViewItem TreeView_RS485;
        internal RadioButton CheckBox_RS485_All;
        internal RadioButton Radio_RS485_Yes;
        internal RadioButton Radio_RS485_No;
        internal TreeViewItem TreeView_AlarmIn;
        internal CheckBox CheckBox_AlarmIn_All;
        internal CheckBox CheckBox_AlarmIn_1;
        internal CheckBox CheckBox_AlarmIn_2;
        internal CheckBox CheckBox_AlarmIn_3;
        internal CheckBox CheckBox_AlarmIn_4;
        internal CheckBox CheckBox_AlarmIn_8;
        internal CheckBox CheckBox_AlarmIn_No;
        internal TreeViewItem TreeView_Alarmout;
        internal CheckBox Radio_Alarmout_All;
        internal CheckBox Radio_Alarmout_1;
        internal CheckBox Radio_Alarmout_2;
        internal CheckBox Radio_Alarmout_3;
        internal CheckBox Radio_Alarmout_4;
        internal CheckBox Radio_Alarmout_No;
        internal TreeViewItem TreeView_Power;
        internal CheckBox CheckBox_Power_All;
        internal CheckBox CheckBox_Power_12VDC;
        internal CheckBox CheckBox_Power_24VAC;
        internal CheckBox CheckBox_Power_28VAC;
        internal CheckBox CheckBox_Power_230VAC;

        internal Expander Expander_Lens_Imageing;
        internal TreeViewItem TreeView_SensorSize;
        internal CheckBox CheckBox_SensorSize_All;
        internal CheckBox CheckBox_SensorSize_2;
        internal CheckBox CheckBox_SensorSize_3;
        internal CheckBox CheckBox_SensorSize_4;
        internal CheckBox CheckBox_SensorSize_QVGA;
        internal TreeViewItem TreeView_BuiltinLens;
        internal RadioButton Radio_BuiltinLens_All;
        internal RadioButton Radio_BuiltinLens_Yes;
        internal RadioButton Radio_BuiltinLens_No;
        internal TreeViewItem TreeView_FocusType;
        internal CheckBox CheckBox_FocusType_All;
        internal CheckBox CheckBox_FocusType_FL;
        internal CheckBox CheckBox_FocusType_VL;
        internal CheckBox CheckBox_FocusType_No;
        internal TreeViewItem TreeView_FocalLenth;
        internal TextBox EditBox_FocalLenth_Min;
        internal TextBlock Text_FocalLenth_min;
        internal TextBox EditBox_FocalLenth_Max;
        internal TextBlock Text_FocalLenth_max;
        internal TreeViewItem TreeView_OZR;
        internal CheckBox CheckBox_OZR_All;
        internal CheckBox CheckBox_OZR_12x;
        internal CheckBox CheckBox_OZR_13to20x;
        internal CheckBox CheckBox_OZR_21to37x;
        internal CheckBox CheckBox_OZR_38higher;
        internal CheckBox CheckBox_OZR_No;
        internal TreeViewItem TreeView_Illumination;
        internal Slider Slider_Lux;
        internal TextBlock TextBox_lux;
        internal TextBlock TextBox_lux_Value;

        internal Expander Expander_System;
        internal TreeViewItem TreeView_Communication;
        internal CheckBox Radio_ONVIF_All;
        internal CheckBox Radio_ONVIF_Coaxial;
        internal CheckBox Radio_ONVIF_RS485;
        internal CheckBox Radio_ONVIF_None;
        internal TreeViewItem TreeView_3PP;
        internal CheckBox CheckBox_3PP_All;
        internal CheckBox CheckBox_3PP_RS485;
        internal CheckBox CheckBox_3PP_Coaxial;
        internal CheckBox CheckBox_3PP_None;
        internal TreeViewItem TreeView_AT;
        internal RadioButton CheckBox_AT_All;
        internal RadioButton CheckBox_AT_Yes;
        internal RadioButton CheckBox_AT_No;
        internal TreeViewItem TreeView_OSD;
        internal RadioButton CheckBox_OSD_All;
        internal RadioButton CheckBox_OSD_Yes;
        internal RadioButton CheckBox_OSD_No;
        internal TreeViewItem TreeView_MD;
        internal RadioButton CheckBox_MD_All;
        internal RadioButton CheckBox_MD_Yes;
        internal RadioButton CheckBox_MD_No;
        internal TreeViewItem TreeView_PM;
        internal RadioButton CheckBox_PM_All;
        internal RadioButton CheckBox_PM_Yes;
        internal RadioButton CheckBox_PM_No;

        private bool _contentLoaded;

        /// <summary>
        /// InitializeComponent
        /// </summary>
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;

            Connect(1, this);
            Connect(2, new WpfDemoControlLibrary.Accordion());
            Content = analogcamera;

            // Fundamental
            TreeView tree = NewSection(3);
            NewCheckBoxes(NewGroup(tree, 4), 5, 11);
            NewCheckBoxes(NewGroup(tree, 12), 13, 16);
            NewRadios(NewGroup(tree, 17), "WDR", 18, 20);
            NewCheckBoxes(NewGroup(tree, 21), 22, 25);
            NewRadios(NewGroup(tree, 26), "Vendal", 27, 29);

            // Hardware
            tree = NewSection(30);
            NewRadios(NewGroup(tree, 31), "Builtin", 32, 34);
            NewRadios(NewGroup(tree, 35), "RS485", 36, 38);
            NewCheckBoxes(NewGroup(tree, 39), 40, 46);
            NewCheckBoxes(NewGroup(tree, 47), 48, 53);
            NewCheckBoxes(NewGroup(tree, 54), 55, 59);

            // Lens & imaging
            tree = NewSection(60);
            NewCheckBoxes(NewGroup(tree, 61), 62, 66);
            NewRadios(NewGroup(tree, 67), "BuiltinLens", 68, 70);
            NewCheckBoxes(NewGroup(tree, 71), 72, 75);
            TreeViewItem group = NewGroup(tree, 76);
            Add(group, 77, new TextBox());
            Add(group, 78, new TextBlock());
            Add(group, 79, new TextBox());
            Add(group, 80, new TextBlock());
            NewCheckBoxes(NewGroup(tree, 81), 82, 87);
            group = NewGroup(tree, 88);
            Add(group, 89, new Slider());
            Add(group, 90, new TextBlock());
            Add(group, 91, new TextBlock());

            // System
            tree = NewSection(92);
            NewCheckBoxes(NewGroup(tree, 93), 94, 97);
            NewCheckBoxes(NewGroup(tree, 98), 99, 102);
            NewRadios(NewGroup(tree, 103), "AT", 104, 106);
            NewRadios(NewGroup(tree, 107), "OSD", 108, 110);
            NewRadios(NewGroup(tree, 111), "MD", 112, 114);
            NewRadios(NewGroup(tree, 115), "PM", 116, 118);

            // The panel's code gives these two options no text.
            CheckBox_AlarmIn_3.Content = CheckBox_AlarmIn_3.DataContext = "3";
            CheckBox_Power_230VAC.Content = CheckBox_Power_230VAC.DataContext = "230V AC";
        }

        private void Connect(int connectionId, object target)
        {
            ((IComponentConnector)this).Connect(connectionId, target);
        }

        /// <summary>
        /// An Expander (with its TreeView) added to the accordion; returns the TreeView.
        /// </summary>
        private TreeView NewSection(int connectionId)
        {
            TreeView tree = new TreeView();
            Expander expander = new Expander();
            Connect(connectionId, expander);
            expander.Content = tree;
            ((IAddChild)analogcamera).AddChild(expander);
            return tree;
        }

        private TreeViewItem NewGroup(TreeView tree, int connectionId)
        {
            TreeViewItem group = new TreeViewItem();
            Connect(connectionId, group);
            tree.Items.Add(group);
            return group;
        }

        private void Add(TreeViewItem group, int connectionId, UIElement entry)
        {
            Connect(connectionId, entry);
            group.Items.Add(entry);
        }

        private void NewCheckBoxes(TreeViewItem group, int first, int last)
        {
            for (int connectionId = first; connectionId <= last; connectionId++)
            {
                Add(group, connectionId, new CheckBox());
            }
        }

        /// <summary>
        /// The group name carries the panel's prefix, so these radios never untick the network
        /// camera panel's radios of the same name in the same window.
        /// </summary>
        private void NewRadios(TreeViewItem group, string groupName, int first, int last)
        {
            for (int connectionId = first; connectionId <= last; connectionId++)
            {
                RadioButton radio = new RadioButton();
                radio.GroupName = "AnalogCamera_" + groupName;
                Add(group, connectionId, radio);
            }
        }
    }
}
