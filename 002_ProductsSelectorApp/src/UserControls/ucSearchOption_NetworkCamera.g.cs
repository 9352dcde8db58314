using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace ProductsSelector.App.UserControls
{
    /// <summary>
    /// ucSearchOptionCamera
    /// </summary>
    public partial class ucSearchOptionCamera : UserControl
    {
        internal ucSearchOptionCamera UserControl_Network_Camera;
        internal Grid LayoutRoot;
        internal TabControl Tabcontrol_rec;
        internal TabItem Tabitem_NwCam;
        internal WpfDemoControlLibrary.Accordion accordianCamera;

        internal Expander Expander_Fundamental;
        internal TreeViewItem TreeView_Type;
        internal CheckBox CheckBox_AnyType;
        internal CheckBox CheckBox_Box;
        internal CheckBox CheckBox_Bullet;
        internal CheckBox CheckBox_Dome;
        internal CheckBox CheckBox_PTZ;
        internal TreeViewItem TreeView_Resolution;
        internal CheckBox CheckBox_ResolutionAny;
        internal CheckBox CheckBox_4CIF;
        internal CheckBox CheckBox_1_3MP;
        internal CheckBox CheckBox_2MP;
        internal TreeViewItem TreeView_Compression;
        internal CheckBox CheckBox_CompressionAny;
        internal CheckBox CheckBox_H264;
        internal CheckBox CheckBox_MJPEG;
        internal CheckBox CheckBox_MPEG4;
        internal TreeViewItem TreeView_DN;
        internal CheckBox CheckBox_DN_Any;
        internal CheckBox CheckBox_IR;
        internal CheckBox CheckBox_SW;
        internal CheckBox CheckBox_No;
        internal TreeViewItem TreeView_WDR;
        internal RadioButton RadioBox_WDR_Any;
        internal RadioButton RadioBox_WDR_Yes;
        internal RadioButton RadioBox_WDR_No;
        internal TreeViewItem TreeView_Outdoor;
        internal CheckBox CheckBox_Outdoor_Any;
        internal CheckBox CheckBox_Outdoor_In;
        internal CheckBox CheckBox_Outdoor_IP66;
        internal TreeViewItem TreeView_Vendal;
        internal RadioButton RadioBox_Vendal_Any;
        internal RadioButton RadioBox_Vendal_Yes;
        internal RadioButton RadioBox_Vendal_No;
        internal TreeViewItem TreeView_Audio;
        internal CheckBox CheckBox_Audio_Any;
        internal CheckBox CheckBox_Audio_Bi;
        internal CheckBox CheckBox_Audio_No;

        internal Expander Expander_Hardware;
        internal TreeViewItem TreeView_Builtin;
        internal RadioButton Radio_Builtin_Any;
        internal RadioButton Radio_Builtin_Yes;
        internal RadioButton Radio_Builtin_No;
        internal TreeViewItem TreeView_AVO;
        internal RadioButton Radio_AVO_Any;
        internal RadioButton Radio_AVO_Yes;
        internal RadioButton Radio_AVO_No;
        internal TreeViewItem TreeView_RS485;
        internal RadioButton Radio_RS485_Any;
        internal RadioButton Radio_RS485_Yes;
        internal RadioButton Radio_RS485_No;
        internal TreeViewItem TreeView_SD;
        internal RadioButton Radio_SD_Any;
        internal RadioButton Radio_SD_Yes;
        internal RadioButton Radio_SD_No;
        internal TreeViewItem TreeView_AlarmIn;
        internal CheckBox CheckBox_AlarmIn_Any;
        internal CheckBox CheckBox_AlarmIn_1;
        internal CheckBox CheckBox_AlarmIn_2;
        internal CheckBox CheckBox_AlarmIn_4;
        internal CheckBox CheckBox_AlarmIn_8;
        internal CheckBox CheckBox_AlarmIn_No;
        internal TreeViewItem TreeView_Alarmout;
        internal CheckBox Radio_Alarmout_Any;
        internal CheckBox Radio_Alarmout_1;
        internal CheckBox Radio_Alarmout_2;
        internal CheckBox Radio_Alarmout_4;
        internal CheckBox Radio_Alarmout_No;
        internal TreeViewItem TreeView_Power;
        internal CheckBox CheckBox_Power_Any;
        internal CheckBox CheckBox_Power_Poe;
        internal CheckBox CheckBox_Power_PoePlus;
        internal CheckBox CheckBox_Power_12VDC;
        internal CheckBox CheckBox_Power_12VAC;

        internal Expander Expander_Lens_Imageing;
        internal TreeViewItem TreeView_SensorType;
        internal CheckBox CheckBox_SensorType_Any;
        internal CheckBox CheckBox_SensorType_CCD;
        internal CheckBox CheckBox_SensorType_CMOS;
        internal TreeViewItem TreeView_SensorSize;
        internal CheckBox CheckBox_SensorSize_Any;
        internal CheckBox CheckBox_SensorSize_2_8;
        internal CheckBox CheckBox_SensorSize_3;
        internal CheckBox CheckBox_SensorSize_4;
        internal TreeViewItem TreeView_BuiltinLens;
        internal RadioButton Radio_BuiltinLens_Any;
        internal RadioButton Radio_BuiltinLens_Yes;
        internal RadioButton Radio_BuiltinLens_No;
        internal TreeViewItem TreeView_LensType;
        internal CheckBox CheckBox_LensType_Any;
        internal CheckBox CheckBox_LensType_FL;
        internal CheckBox CheckBox_LensType_DC;
        internal CheckBox CheckBox_LensType_MI;
        internal TreeViewItem TreeView_FocusType;
        internal CheckBox CheckBox_FocusType_Any;
        internal CheckBox CheckBox_FocusType_FL;
        internal CheckBox CheckBox_FocusType_DC;
        internal CheckBox CheckBox_FocusType_MI;
        internal CheckBox CheckBox_FocusType_AL;
        internal CheckBox CheckBox_FocusType_No;
        internal TreeViewItem TreeView_FocalLenth;
        internal TextBox EditBox_FocalLenth_Min;
        internal TextBlock Text_FocalLenth_min;
        internal TextBox EditBox_FocalLenth_Max;
        internal TextBlock Text_FocalLenth_max;
        internal TreeViewItem TreeView_OZR;
        internal CheckBox CheckBox_OZR_Any;
        internal CheckBox CheckBox_OZR_12x;
        internal CheckBox CheckBox_OZR_13to20x;
        internal CheckBox CheckBox_OZR_21to37x;
        internal CheckBox CheckBox_OZR_38higher;
        internal CheckBox CheckBox_OZR_None;
        internal TreeViewItem TreeView_Illumination;
        internal Slider Slider_Lux;
        internal TextBlock TextBox_lux;
        internal TextBlock TextBox_lux_Value;

        internal Expander Expander_System;
        internal TreeViewItem TreeView_ONVIF;
        internal RadioButton Radio_ONVIF_Any;
        internal RadioButton Radio_ONVIF_Yes;
        internal RadioButton Radio_ONVIF_No;
        internal TreeViewItem TreeView_SCA;
        internal RadioButton Radio_SCA_Any;
        internal RadioButton Radio_SCA_Yes;
        internal RadioButton Radio_SCA_No;
        internal TreeViewItem TreeView_FD;
        internal RadioButton Radio_FD_Any;
        internal RadioButton Radio_FD_Yes;
        internal RadioButton Radio_FD_No;

        internal TabItem Tabitem_AnCam;
        internal Grid grid_ucAnCam;

        /// <summary>
        /// InitializeComponent
        /// </summary>
        public void InitializeComponent()
        {
            UserControl_Network_Camera = this;

            LayoutRoot = new Grid();
            Tabcontrol_rec = new TabControl();
            Tabitem_NwCam = new TabItem();
            accordianCamera = new WpfDemoControlLibrary.Accordion();
            ((UIElement)accordianCamera).IsVisibleChanged += new DependencyPropertyChangedEventHandler(accordianCamera_IsVisibleChanged);

            // Fundamental
            CheckBox_AnyType = NewCheckBox(CheckBox_AnyType_Click);
            CheckBox_Box = NewCheckBox(CheckBox_Box_Click, CheckBox_Box_Checked, CheckBox_Box_Unchecked);
            CheckBox_Bullet = NewCheckBox(CheckBox_Bullet_Click, CheckBox_Bullet_Checked, CheckBox_Bullet_Unchecked);
            CheckBox_Dome = NewCheckBox(CheckBox_Dome_Click, CheckBox_Dome_Checked, CheckBox_Dome_Unchecked);
            CheckBox_PTZ = NewCheckBox(CheckBox_PTZ_Click, CheckBox_PTZ_Checked, CheckBox_PTZ_Unchecked);
            TreeView_Type = NewGroup(CheckBox_AnyType, CheckBox_Box, CheckBox_Bullet, CheckBox_Dome, CheckBox_PTZ);

            CheckBox_ResolutionAny = NewCheckBox(CheckBox_ResolutionAny_Click);
            CheckBox_4CIF = NewCheckBox(CheckBox_4CIF_Click, CheckBox_4CIF_Checked, CheckBox_4CIF_Unchecked);
            CheckBox_1_3MP = NewCheckBox(CheckBox_1_3MP_Click, CheckBox_1_3MP_Checked, CheckBox_1_3MP_Unchecked);
            CheckBox_2MP = NewCheckBox(CheckBox_2MP_Click, CheckBox_2MP_Checked, CheckBox_2MP_Unchecked);
            TreeView_Resolution = NewGroup(CheckBox_ResolutionAny, CheckBox_4CIF, CheckBox_1_3MP, CheckBox_2MP);

            CheckBox_CompressionAny = NewCheckBox(CheckBox_CompressionAny_Click);
            CheckBox_H264 = NewCheckBox(CheckBox_H264_Click, CheckBox_H264_Checked, CheckBox_H264_Unchecked);
            CheckBox_MJPEG = NewCheckBox(CheckBox_MJPEG_Click, CheckBox_MJPEG_Checked, CheckBox_MJPEG_Unchecked);
            CheckBox_MPEG4 = NewCheckBox(CheckBox_MPEG4_Click, CheckBox_MPEG4_Checked, CheckBox_MPEG4_Unchecked);
            TreeView_Compression = NewGroup(CheckBox_CompressionAny, CheckBox_H264, CheckBox_MJPEG, CheckBox_MPEG4);

            CheckBox_DN_Any = NewCheckBox(CheckBox_DN_Any_Click);
            CheckBox_IR = NewCheckBox(CheckBox_IR_Click, CheckBox_IR_Checked, CheckBox_IR_Unchecked);
            CheckBox_SW = NewCheckBox(CheckBox_SW_Click, CheckBox_SW_Checked, CheckBox_SW_Unchecked);
            CheckBox_No = NewCheckBox(CheckBox_No_Click, CheckBox_No_Checked, CheckBox_No_Unchecked);
            TreeView_DN = NewGroup(CheckBox_DN_Any, CheckBox_IR, CheckBox_SW, CheckBox_No);

            RadioBox_WDR_Any = NewRadio("WDR", RadioBox_WDR_Any_Checked, RadioBox_WDR_Any_Unchecked);
            RadioBox_WDR_Yes = NewRadio("WDR", RadioBox_WDR_Yes_Checked, RadioBox_WDR_Yes_Unchecked);
            RadioBox_WDR_No = NewRadio("WDR", RadioBox_WDR_No_Checked, RadioBox_WDR_No_Unchecked);
            TreeView_WDR = NewGroup(RadioBox_WDR_Any, RadioBox_WDR_Yes, RadioBox_WDR_No);

            CheckBox_Outdoor_Any = NewCheckBox(CheckBox_Outdoor_Any_Click);
            CheckBox_Outdoor_In = NewCheckBox(CheckBox_Outdoor_In_Click, RadioBox_Outdoor_In_Checked, RadioBox_Outdoor_In_Unchecked);
            CheckBox_Outdoor_IP66 = NewCheckBox(CheckBox_Outdoor_IP66_Click, RadioBox_Outdoor_IP66_Checked, RadioBox_Outdoor_IP66_Unchecked);
            TreeView_Outdoor = NewGroup(CheckBox_Outdoor_Any, CheckBox_Outdoor_In, CheckBox_Outdoor_IP66);

            RadioBox_Vendal_Any = NewRadio("Vendal", RadioBox_Vendal_Any_Checked, RadioBox_Vendal_Any_Unchecked);
            RadioBox_Vendal_Yes = NewRadio("Vendal", RadioBox_Vendal_Yes_Checked, RadioBox_Vendal_Yes_Unchecked);
            RadioBox_Vendal_No = NewRadio("Vendal", RadioBox_Vendal_No_Checked, RadioBox_Vendal_No_Unchecked);
            TreeView_Vendal = NewGroup(RadioBox_Vendal_Any, RadioBox_Vendal_Yes, RadioBox_Vendal_No);

            CheckBox_Audio_Any = NewCheckBox(CheckBox_Audio_Any_Click);
            CheckBox_Audio_Bi = NewCheckBox(CheckBox_Audio_Bi_Click, CheckBox_Audio_Bi_Checked, CheckBox_Audio_Bi_Unchecked);
            CheckBox_Audio_No = NewCheckBox(CheckBox_Audio_No_Click, CheckBox_Audio_No_Checked, CheckBox_Audio_No_Unchecked);
            TreeView_Audio = NewGroup(CheckBox_Audio_Any, CheckBox_Audio_Bi, CheckBox_Audio_No);

            Expander_Fundamental = NewSection(TreeView_Type, TreeView_Resolution, TreeView_Compression, TreeView_DN,
                TreeView_WDR, TreeView_Outdoor, TreeView_Vendal, TreeView_Audio);

            // Hardware
            Radio_Builtin_Any = NewRadio("Builtin", Radio_Builtin_Any_Checked, Radio_Builtin_Any_Unchecked);
            Radio_Builtin_Yes = NewRadio("Builtin", Radio_Builtin_Yes_Checked, Radio_Builtin_Yes_Unchecked);
            Radio_Builtin_No = NewRadio("Builtin", Radio_Builtin_No_Checked, Radio_Builtin_No_Unchecked);
            TreeView_Builtin = NewGroup(Radio_Builtin_Any, Radio_Builtin_Yes, Radio_Builtin_No);

            Radio_AVO_Any = NewRadio("AVO", Radio_AVO_Any_Checked, Radio_AVO_Any_Unchecked);
            Radio_AVO_Yes = NewRadio("AVO", Radio_AVO_Yes_Checked, Radio_AVO_Yes_Unchecked);
            Radio_AVO_No = NewRadio("AVO", Radio_AVO_No_Checked, Radio_AVO_No_Unchecked);
            TreeView_AVO = NewGroup(Radio_AVO_Any, Radio_AVO_Yes, Radio_AVO_No);

            Radio_RS485_Any = NewRadio("RS485", Radio_RS485_Any_Checked, Radio_RS485_Any_Unchecked);
            Radio_RS485_Yes = NewRadio("RS485", Radio_RS485_Yes_Checked, Radio_RS485_Yes_Unchecked);
            Radio_RS485_No = NewRadio("RS485", Radio_RS485_No_Checked, Radio_RS485_No_Unchecked);
            TreeView_RS485 = NewGroup(Radio_RS485_Any, Radio_RS485_Yes, Radio_RS485_No);

            Radio_SD_Any = NewRadio("SD", Radio_SD_Any_Checked, Radio_SD_Any_Unchecked);
            Radio_SD_Yes = NewRadio("SD", Radio_SD_Yes_Checked, Radio_SD_Yes_Unchecked);
            Radio_SD_No = NewRadio("SD", Radio_SD_No_Checked, Radio_SD_No_Unchecked);
            TreeView_SD = NewGroup(Radio_SD_Any, Radio_SD_Yes, Radio_SD_No);

            CheckBox_AlarmIn_Any = NewCheckBox(CheckBox_AlarmIn_Any_Click);
            CheckBox_AlarmIn_1 = NewCheckBox(CheckBox_AlarmIn_1_Click, CheckBox_AlarmIn_1_Checked, CheckBox_AlarmIn_1_Unchecked);
            CheckBox_AlarmIn_2 = NewCheckBox(CheckBox_AlarmIn_2_Click, CheckBox_AlarmIn_2_Checked, CheckBox_AlarmIn_2_Unchecked);
            CheckBox_AlarmIn_4 = NewCheckBox(CheckBox_AlarmIn_4_Click, CheckBox_AlarmIn_4_Checked, CheckBox_AlarmIn_4_Unchecked);
            CheckBox_AlarmIn_8 = NewCheckBox(CheckBox_AlarmIn_8_Click, CheckBox_AlarmIn_8_Checked, CheckBox_AlarmIn_8_Unchecked);
            CheckBox_AlarmIn_No = NewCheckBox(CheckBox_AlarmIn_No_Click, CheckBox_AlarmIn_No_Checked, CheckBox_AlarmIn_No_Unchecked);
            TreeView_AlarmIn = NewGroup(CheckBox_AlarmIn_Any, CheckBox_AlarmIn_1, CheckBox_AlarmIn_2, CheckBox_AlarmIn_4,
                CheckBox_AlarmIn_8, CheckBox_AlarmIn_No);

            Radio_Alarmout_Any = NewCheckBox(Radio_Alarmout_Any_Click);
            Radio_Alarmout_1 = NewCheckBox(Radio_Alarmout_1_Click, Radio_Alarmout_1_Checked, Radio_Alarmout_1_Unchecked);
            Radio_Alarmout_2 = NewCheckBox(Radio_Alarmout_2_Click, Radio_Alarmout_2_Checked, Radio_Alarmout_2_Unchecked);
            Radio_Alarmout_4 = NewCheckBox(Radio_Alarmout_4_Click, Radio_Alarmout_4_Checked, Radio_Alarmout_4_Unchecked);
            Radio_Alarmout_No = NewCheckBox(Radio_Alarmout_No_Click, Radio_Alarmout_No_Checked, Radio_Alarmout_No_Unchecked);
            TreeView_Alarmout = NewGroup(Radio_Alarmout_Any, Radio_Alarmout_1, Radio_Alarmout_2, Radio_Alarmout_4, Radio_Alarmout_No);

            CheckBox_Power_Any = NewCheckBox(CheckBox_Power_Any_Click);
            CheckBox_Power_Poe = NewCheckBox(CheckBox_Power_Poe_Click, CheckBox_Power_Poe_Checked, CheckBox_Power_Poe_Unchecked);
            CheckBox_Power_PoePlus = NewCheckBox(CheckBox_Power_PoePlus_Click, CheckBox_Power_PoePlus_Checked, CheckBox_Power_PoePlus_Unchecked);
            CheckBox_Power_12VDC = NewCheckBox(CheckBox_Power_12VDC_Click, CheckBox_Power_12VDC_Checked, CheckBox_Power_12VDC_Unchecked);
            CheckBox_Power_12VAC = NewCheckBox(CheckBox_Power_12VAC_Click, CheckBox_Power_12VAC_Checked, CheckBox_Power_12VAC_Unchecked);
            TreeView_Power = NewGroup(CheckBox_Power_Any, CheckBox_Power_Poe, CheckBox_Power_PoePlus, CheckBox_Power_12VDC,
                CheckBox_Power_12VAC);

            Expander_Hardware = NewSection(TreeView_Builtin, TreeView_AVO, TreeView_RS485, TreeView_SD,
                TreeView_AlarmIn, TreeView_Alarmout, TreeView_Power);

            // Lens & imaging
            CheckBox_SensorType_Any = NewCheckBox(CheckBox_SensorType_Any_Click);
            CheckBox_SensorType_CCD = NewCheckBox(CheckBox_SensorType_CCD_Click, CheckBox_SensorType_CCD_Checked, CheckBox_SensorType_CCD_Unchecked);
            CheckBox_SensorType_CMOS = NewCheckBox(CheckBox_SensorType_CMOS_Click, CheckBox_SensorType_CMOS_Checked, CheckBox_SensorType_CMOS_Unchecked);
            TreeView_SensorType = NewGroup(CheckBox_SensorType_Any, CheckBox_SensorType_CCD, CheckBox_SensorType_CMOS);

            CheckBox_SensorSize_Any = NewCheckBox(CheckBox_SensorSize_Any_Click);
            CheckBox_SensorSize_2_8 = NewCheckBox(CheckBox_SensorSize_2_8_Click, CheckBox_SensorSize_2_8_Checked, CheckBox_SensorSize_2_8_Unchecked);
            CheckBox_SensorSize_3 = NewCheckBox(CheckBox_SensorSize_3_Click, CheckBox_SensorSize_3_Checked, CheckBox_SensorSize_3_Unchecked);
            CheckBox_SensorSize_4 = NewCheckBox(CheckBox_SensorSize_4_Click, CheckBox_SensorSize_4_Checked, CheckBox_SensorSize_4_Unchecked);
            TreeView_SensorSize = NewGroup(CheckBox_SensorSize_Any, CheckBox_SensorSize_2_8, CheckBox_SensorSize_3, CheckBox_SensorSize_4);

            Radio_BuiltinLens_Any = NewRadio("BuiltinLens", Radio_BuiltinLens_Any_Checked, Radio_BuiltinLens_Any_Unchecked);
            Radio_BuiltinLens_Yes = NewRadio("BuiltinLens", Radio_BuiltinLens_Yes_Checked, Radio_BuiltinLens_Yes_Unchecked);
            Radio_BuiltinLens_No = NewRadio("BuiltinLens", Radio_BuiltinLens_No_Checked, Radio_BuiltinLens_No_Unchecked);
            TreeView_BuiltinLens = NewGroup(Radio_BuiltinLens_Any, Radio_BuiltinLens_Yes, Radio_BuiltinLens_No);

            CheckBox_LensType_Any = NewCheckBox(CheckBox_LensType_Any_Click);
            CheckBox_LensType_FL = NewCheckBox(CheckBox_LensType_FL_Click, CheckBox_LensType_FL_Checked, CheckBox_LensType_FL_Unchecked);
            CheckBox_LensType_DC = NewCheckBox(CheckBox_LensType_DC_Click, CheckBox_LensType_DC_Checked, CheckBox_LensType_DC_Unchecked);
            CheckBox_LensType_MI = NewCheckBox(CheckBox_LensType_MI_Click, CheckBox_LensType_MI_Checked, CheckBox_LensType_MI_Unchecked);
            TreeView_LensType = NewGroup(CheckBox_LensType_Any, CheckBox_LensType_FL, CheckBox_LensType_DC, CheckBox_LensType_MI);

            CheckBox_FocusType_Any = NewCheckBox(CheckBox_FocusType_Any_Click);
            CheckBox_FocusType_FL = NewCheckBox(CheckBox_FocusType_FL_Click, CheckBox_FocusType_FL_Checked, CheckBox_FocusType_FL_Unchecked);
            CheckBox_FocusType_DC = NewCheckBox(CheckBox_FocusType_DC_Click, CheckBox_FocusType_DC_Checked, CheckBox_FocusType_DC_Unchecked);
            CheckBox_FocusType_MI = NewCheckBox(CheckBox_FocusType_MI_Click, CheckBox_FocusType_MI_Checked, CheckBox_FocusType_MI_Unchecked);
            CheckBox_FocusType_AL = NewCheckBox(CheckBox_FocusType_AL_Click, CheckBox_FocusType_AL_Checked, CheckBox_FocusType_AL_Unchecked);
            CheckBox_FocusType_No = NewCheckBox(CheckBox_FocusType_No_Click, CheckBox_FocusType_No_Checked, CheckBox_FocusType_No_Unchecked);
            TreeView_FocusType = NewGroup(CheckBox_FocusType_Any, CheckBox_FocusType_FL, CheckBox_FocusType_DC, CheckBox_FocusType_MI,
                CheckBox_FocusType_AL, CheckBox_FocusType_No);

            EditBox_FocalLenth_Min = new TextBox();
            EditBox_FocalLenth_Min.PreviewKeyDown += EditBox_FocalLenth_Min_PreviewKeyDown;
            EditBox_FocalLenth_Min.TextChanged += EditBox_FocalLenth_Min_TextChanged;
            Text_FocalLenth_min = new TextBlock();
            EditBox_FocalLenth_Max = new TextBox();
            EditBox_FocalLenth_Max.PreviewKeyDown += EditBox_FocalLenth_Max_PreviewKeyDown;
            EditBox_FocalLenth_Max.TextChanged += EditBox_FocalLenth_Max_TextChanged;
            Text_FocalLenth_max = new TextBlock();
            TreeView_FocalLenth = NewGroup(EditBox_FocalLenth_Min, Text_FocalLenth_min, EditBox_FocalLenth_Max, Text_FocalLenth_max);

            CheckBox_OZR_Any = NewCheckBox(CheckBox_OZR_Any_Click);
            CheckBox_OZR_12x = NewCheckBox(CheckBox_OZR_12x_Click, CheckBox_OZR_12x_Checked, CheckBox_OZR_12x_Unchecked);
            CheckBox_OZR_13to20x = NewCheckBox(CheckBox_OZR_13to20x_Click, CheckBox_OZR_13to20x_Checked, CheckBox_OZR_13to20x_Unchecked);
            CheckBox_OZR_21to37x = NewCheckBox(CheckBox_OZR_21to37x_Click, CheckBox_OZR_21to37x_Checked, CheckBox_OZR_21to37x_Unchecked);
            CheckBox_OZR_38higher = NewCheckBox(CheckBox_OZR_38higher_Click, CheckBox_OZR_38higher_Checked, CheckBox_OZR_38higher_Unchecked);
            CheckBox_OZR_None = NewCheckBox(CheckBox_OZR_None_Click, CheckBox_OZR_None_Checked, CheckBox_OZR_None_Unchecked);
            TreeView_OZR = NewGroup(CheckBox_OZR_Any, CheckBox_OZR_12x, CheckBox_OZR_13to20x, CheckBox_OZR_21to37x,
                CheckBox_OZR_38higher, CheckBox_OZR_None);

            Slider_Lux = new Slider();
            Slider_Lux.ValueChanged += Slider_Lux_ValueChanged;
            Slider_Lux.PreviewKeyDown += Slider_Lux_PreviewKeyDown;
            Slider_Lux.PreviewMouseUp += Slider_Lux_PreviewMouseUp;
            TextBox_lux = new TextBlock();
            TextBox_lux_Value = new TextBlock();
            TreeView_Illumination = NewGroup(Slider_Lux, TextBox_lux, TextBox_lux_Value);

            Expander_Lens_Imageing = NewSection(TreeView_SensorType, TreeView_SensorSize, TreeView_BuiltinLens, TreeView_LensType,
                TreeView_FocusType, TreeView_FocalLenth, TreeView_OZR, TreeView_Illumination);

            // System
            Radio_ONVIF_Any = NewRadio("ONVIF", Radio_ONVIF_Any_Checked, Radio_ONVIF_Any_Unchecked);
            Radio_ONVIF_Yes = NewRadio("ONVIF", Radio_ONVIF_Yes_Checked, Radio_ONVIF_Yes_Unchecked);
            Radio_ONVIF_No = NewRadio("ONVIF", Radio_ONVIF_No_Checked, Radio_ONVIF_No_Unchecked);
            TreeView_ONVIF = NewGroup(Radio_ONVIF_Any, Radio_ONVIF_Yes, Radio_ONVIF_No);

            Radio_SCA_Any = NewRadio("SCA", Radio_SCA_Any_Checked, Radio_SCA_Any_Unchecked);
            Radio_SCA_Yes = NewRadio("SCA", Radio_SCA_Yes_Checked, Radio_SCA_Yes_Unchecked);
            Radio_SCA_No = NewRadio("SCA", Radio_SCA_No_Checked, Radio_SCA_No_Unchecked);
            TreeView_SCA = NewGroup(Radio_SCA_Any, Radio_SCA_Yes, Radio_SCA_No);

            Radio_FD_Any = NewRadio("FD", Radio_FD_Any_Checked, Radio_FD_Any_Unchecked);
            Radio_FD_Yes = NewRadio("FD", Radio_FD_Yes_Checked, Radio_FD_Yes_Unchecked);
            Radio_FD_No = NewRadio("FD", Radio_FD_No_Checked, Radio_FD_No_Unchecked);
            TreeView_FD = NewGroup(Radio_FD_Any, Radio_FD_Yes, Radio_FD_No);

            Expander_System = NewSection(TreeView_ONVIF, TreeView_SCA, TreeView_FD);

            Tabitem_NwCam.Content = accordianCamera;

            Tabitem_AnCam = new TabItem();
            grid_ucAnCam = new Grid();
            Tabitem_AnCam.Content = grid_ucAnCam;

            Tabcontrol_rec.Items.Add(Tabitem_NwCam);
            Tabcontrol_rec.Items.Add(Tabitem_AnCam);
            LayoutRoot.Children.Add(Tabcontrol_rec);
            Content = LayoutRoot;
        }

        private Expander NewSection(params TreeViewItem[] groups)
        {
            TreeView tree = new TreeView();
            foreach (TreeViewItem group in groups)
            {
                tree.Items.Add(group);
            }
            Expander expander = new Expander();
            expander.Content = tree;
            ((IAddChild)accordianCamera).AddChild(expander);
            return expander;
        }

        private static TreeViewItem NewGroup(params UIElement[] entries)
        {
            TreeViewItem group = new TreeViewItem();
            foreach (UIElement entry in entries)
            {
                group.Items.Add(entry);
            }
            return group;
        }

        private static CheckBox NewCheckBox(RoutedEventHandler click)
        {
            CheckBox box = new CheckBox();
            box.Click += click;
            return box;
        }

        private static CheckBox NewCheckBox(RoutedEventHandler click, RoutedEventHandler checkedHandler, RoutedEventHandler uncheckedHandler)
        {
            CheckBox box = NewCheckBox(click);
            box.Checked += checkedHandler;
            box.Unchecked += uncheckedHandler;
            return box;
        }

        private static RadioButton NewRadio(string groupName, RoutedEventHandler checkedHandler, RoutedEventHandler uncheckedHandler)
        {
            RadioButton radio = new RadioButton();
            radio.GroupName = groupName;
            radio.Checked += checkedHandler;
            radio.Unchecked += uncheckedHandler;
            return radio;
        }
    }
}
