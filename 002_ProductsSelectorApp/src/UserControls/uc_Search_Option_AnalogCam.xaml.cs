/*
 * Sets up the analog-camera search panel: it puts translated captions on the expanders, group
 * headers and option controls, and stamps each control's DataContext with a fixed English key.
 * When the panel is shown, it resets the selection and reruns the search on the main window.
 * Content and Header carry the on-screen text, while DataContext keeps a value that does not
 * change with the language. Set_DataContext must run before Set_TranslateLanguage for the lux
 * placeholder check to match, because that check reads a DataContext value only Set_DataContext
 * assigns. The visibility handler uses the shared mainWindow reference, the selected count and
 * nSelectList, and clears all three together before searching again.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace ProductsSelector.App.UserControls
{
    public partial class ucSearchOption_AnalogCamera : UserControl
    {
        /// <summary>
        /// Relabels every caption in the panel for the given language. The language is assigned
        /// before any GetTransText lookup below, so every caption in one call is fetched after the
        /// same language is set. Only Content and Header change here, never DataContext, so calling
        /// this again to switch language leaves the stored keys and the checked state alone.
        /// </summary>
        public void Set_TranslateLanguage(string language)
        {
            MultilingualOperation.Language = language;

            // The four expander headers group the option trees into fundamental, hardware,
            // lens/imaging and system sections. Their English keys are passed to GetTransText
            // unchanged.
            Expander_Fundamental.Header = MultilingualOperation.GetTransText("Fundamental Options");
            Expander_Hardware.Header = MultilingualOperation.GetTransText("Hardware Options");
            Expander_Lens_Imageing.Header = MultilingualOperation.GetTransText("Lens/Imageing Options");
            Expander_System.Header = MultilingualOperation.GetTransText("System Options");

            // Each option group sets its header first and then its choices, starting with "All".
            // Every English key here is the same string Set_DataContext stores for that control;
            // for example, "Camera Type" is both this header's lookup key and its DataContext.
            TreeView_Type.Header = MultilingualOperation.GetTransText("Camera Type");
            CheckBox_AllType.Content = MultilingualOperation.GetTransText("All");
            CheckBox_Box.Content = MultilingualOperation.GetTransText("Box");
            CheckBox_Dome.Content = MultilingualOperation.GetTransText("Dome");
            CheckBox_PTZ.Content = MultilingualOperation.GetTransText("PTZ");
            CheckBox_HDSDI.Content = MultilingualOperation.GetTransText("HD-SDI");
            CheckBox_UTP.Content = MultilingualOperation.GetTransText("UTP");
            CheckBox_Thermal.Content = MultilingualOperation.GetTransText("Thermal");

            TreeView_DN.Header = MultilingualOperation.GetTransText("Day/Night");
            CheckBox_DN_All.Content = MultilingualOperation.GetTransText("All");
            CheckBox_IR.Content = MultilingualOperation.GetTransText("IR Cut Filter");
            CheckBox_SW.Content = MultilingualOperation.GetTransText("Software");
            CheckBox_No.Content = MultilingualOperation.GetTransText("No");

            TreeView_WDR.Header = MultilingualOperation.GetTransText("WDR");
            // WDR uses radio buttons where Camera Type and Day/Night use checkboxes, so only one
            // WDR choice can be active at a time within its radio group.
            RadioBox_WDR_All.Content = MultilingualOperation.GetTransText("All");
            RadioBox_WDR_Yes.Content = MultilingualOperation.GetTransText("Yes");
            RadioBox_WDR_No.Content = MultilingualOperation.GetTransText("No");

            TreeView_Outdoor.Header = MultilingualOperation.GetTransText("Outdoor Use");
            CheckBox_Outdoor_All.Content = MultilingualOperation.GetTransText("All");
            CheckBox_Outdoor_In.Content = MultilingualOperation.GetTransText("Indoor");
            CheckBox_Outdoor_IP66.Content = MultilingualOperation.GetTransText("IP66");
            CheckBox_Outdoor_IP68.Content = MultilingualOperation.GetTransText("IP68");

            TreeView_Vendal.Header = MultilingualOperation.GetTransText("Vandal Housing");
            RadioBox_Vendal_All.Content = MultilingualOperation.GetTransText("All");
            RadioBox_Vendal_Yes.Content = MultilingualOperation.GetTransText("Yes");
            RadioBox_Vendal_No.Content = MultilingualOperation.GetTransText("No");


            // This group mixes control types: the "All" entry is a checkbox while Yes and No are
            // radio buttons. Both get their label through Content, so the same call pattern works
            // for both.
            TreeView_Builtin.Header = MultilingualOperation.GetTransText("Built-in IR LED");
            CheckBox_Builtin_All.Content = MultilingualOperation.GetTransText("All");
            Radio_Builtin_Yes.Content = MultilingualOperation.GetTransText("Yes");
            Radio_Builtin_No.Content = MultilingualOperation.GetTransText("No");

            TreeView_RS485.Header = MultilingualOperation.GetTransText("RS-485 Support");
            CheckBox_RS485_All.Content = MultilingualOperation.GetTransText("All");
            Radio_RS485_Yes.Content = MultilingualOperation.GetTransText("Yes");
            Radio_RS485_No.Content = MultilingualOperation.GetTransText("No");

            TreeView_AlarmIn.Header = MultilingualOperation.GetTransText("Alarm Input");
            CheckBox_AlarmIn_All.Content = MultilingualOperation.GetTransText("All");
            // Even plain digits go through GetTransText, so a translation table can give them a
            // local form. If the table has no entry, what is shown depends on GetTransText's
            // fallback.
            CheckBox_AlarmIn_1.Content = MultilingualOperation.GetTransText("1");
            CheckBox_AlarmIn_2.Content = MultilingualOperation.GetTransText("2");
            CheckBox_AlarmIn_4.Content = MultilingualOperation.GetTransText("4");
            CheckBox_AlarmIn_8.Content = MultilingualOperation.GetTransText("8");
            CheckBox_AlarmIn_No.Content = MultilingualOperation.GetTransText("No");

            // Alarm Output offers 1, 2, 3 and 4 where Alarm Input offers 1, 2, 4 and 8. Each label
            // must match the DataContext key set for the same control in Set_DataContext.
            TreeView_Alarmout.Header = MultilingualOperation.GetTransText("Alarm Output");
            Radio_Alarmout_All.Content = MultilingualOperation.GetTransText("All");
            Radio_Alarmout_1.Content = MultilingualOperation.GetTransText("1");
            Radio_Alarmout_2.Content = MultilingualOperation.GetTransText("2");
            Radio_Alarmout_3.Content = MultilingualOperation.GetTransText("3");
            Radio_Alarmout_4.Content = MultilingualOperation.GetTransText("4");
            Radio_Alarmout_No.Content = MultilingualOperation.GetTransText("No");

            TreeView_Power.Header = MultilingualOperation.GetTransText("Power Supply");
            CheckBox_Power_All.Content = MultilingualOperation.GetTransText("All");
            CheckBox_Power_12VDC.Content = MultilingualOperation.GetTransText("12V DC");
            CheckBox_Power_24VAC.Content = MultilingualOperation.GetTransText("24V AC");
            CheckBox_Power_28VAC.Content = MultilingualOperation.GetTransText("28V AC");

            TreeView_SensorSize.Header = MultilingualOperation.GetTransText("Imaging Sensor Size");
            CheckBox_SensorSize_All.Content = MultilingualOperation.GetTransText("All");
            // The escaped quote makes the key the text 1/2 followed by an inch mark. The same
            // escaped form is used in Set_DataContext, so the lookup key and the stored key stay
            // equal.
            CheckBox_SensorSize_2.Content = MultilingualOperation.GetTransText("1/2\"");
            CheckBox_SensorSize_3.Content = MultilingualOperation.GetTransText("1/3\"");
            CheckBox_SensorSize_4.Content = MultilingualOperation.GetTransText("1/4\"");
            CheckBox_SensorSize_QVGA.Content = MultilingualOperation.GetTransText("QVGA");

            TreeView_BuiltinLens.Header = MultilingualOperation.GetTransText("Built-in Lens");
            Radio_BuiltinLens_All.Content = MultilingualOperation.GetTransText("All");
            Radio_BuiltinLens_Yes.Content = MultilingualOperation.GetTransText("Yes");
            Radio_BuiltinLens_No.Content = MultilingualOperation.GetTransText("No");

            TreeView_FocusType.Header = MultilingualOperation.GetTransText("Lens Type");
            CheckBox_FocusType_All.Content = MultilingualOperation.GetTransText("All");
            CheckBox_FocusType_FL.Content = MultilingualOperation.GetTransText("Fixed Lens");
            CheckBox_FocusType_VL.Content = MultilingualOperation.GetTransText("Varifocal Lens");
            CheckBox_FocusType_No.Content = MultilingualOperation.GetTransText("None");

            // The zoom choices are ranges, for example "13X to 20X". They are looked up as whole
            // phrases, so a translation must exist for the full string.
            TreeView_OZR.Header = MultilingualOperation.GetTransText("Optical Zoom Ratio");
            CheckBox_OZR_All.Content = MultilingualOperation.GetTransText("All");
            CheckBox_OZR_12x.Content = MultilingualOperation.GetTransText("to 12X");
            CheckBox_OZR_13to20x.Content = MultilingualOperation.GetTransText("13X to 20X");
            CheckBox_OZR_21to37x.Content = MultilingualOperation.GetTransText("21X to 37X");
            CheckBox_OZR_38higher.Content = MultilingualOperation.GetTransText("38X or higher");
            CheckBox_OZR_No.Content = MultilingualOperation.GetTransText("No");

            // The Communication Control choices are radio buttons, so exactly one of All, Coaxial,
            // RS-485 or None is meant to be chosen at a time.
            TreeView_Communication.Header = MultilingualOperation.GetTransText("Communication Control");
            Radio_ONVIF_All.Content = MultilingualOperation.GetTransText("All");
            Radio_ONVIF_Coaxial.Content = MultilingualOperation.GetTransText("Coaxial control");
            Radio_ONVIF_RS485.Content = MultilingualOperation.GetTransText("RS-485 control");
            Radio_ONVIF_None.Content = MultilingualOperation.GetTransText("None");

            TreeView_3PP.Header = MultilingualOperation.GetTransText("3rd Party Protocol Support");
            CheckBox_3PP_All.Content = MultilingualOperation.GetTransText("All");
            CheckBox_3PP_RS485.Content = MultilingualOperation.GetTransText("3rd party RS-485 protocol");
            CheckBox_3PP_Coaxial.Content = MultilingualOperation.GetTransText("3rd party coaxial protocol support");
            CheckBox_3PP_None.Content = MultilingualOperation.GetTransText("None");

            TreeView_AT.Header = MultilingualOperation.GetTransText("Auto Tracking");
            CheckBox_AT_All.Content = MultilingualOperation.GetTransText("All");
            CheckBox_AT_Yes.Content = MultilingualOperation.GetTransText("Yes");
            CheckBox_AT_No.Content = MultilingualOperation.GetTransText("No");

            TreeView_OSD.Header = MultilingualOperation.GetTransText("OSD Support");
            CheckBox_OSD_All.Content = MultilingualOperation.GetTransText("All");
            CheckBox_OSD_Yes.Content = MultilingualOperation.GetTransText("Yes");
            CheckBox_OSD_No.Content = MultilingualOperation.GetTransText("No");

            TreeView_MD.Header = MultilingualOperation.GetTransText("Motion Detection Support");
            CheckBox_MD_All.Content = MultilingualOperation.GetTransText("All");
            CheckBox_MD_Yes.Content = MultilingualOperation.GetTransText("Yes");
            CheckBox_MD_No.Content = MultilingualOperation.GetTransText("No");

            TreeView_PM.Header = MultilingualOperation.GetTransText("Privacy Masking Support");
            CheckBox_PM_All.Content = MultilingualOperation.GetTransText("All");
            CheckBox_PM_Yes.Content = MultilingualOperation.GetTransText("Yes");
            CheckBox_PM_No.Content = MultilingualOperation.GetTransText("No");

            // Focal Length and Min. Illumination get only a translated header here; their inputs
            // are text boxes rather than labelled options, so there is no option Content to
            // translate.
            TreeView_FocalLenth.Header = MultilingualOperation.GetTransText("Focal Length");

            TreeView_Illumination.Header = MultilingualOperation.GetTransText("Min. Illumination");

            // DataContext is typed object, so == here compares references. It matches because
            // Set_DataContext assigns the same string literal, and C# interns equal literals into
            // one instance. An equal string built at run time would not match. If Set_DataContext
            // has not run yet, DataContext holds no such value, the test is false, and the
            // placeholder keeps its earlier text.
            if (TextBox_lux_Value.DataContext == "Not Selected")
            {
                // The "Not Selected" placeholder text is translated only while no illumination
                // value has been chosen, so a real value is never overwritten on a language
                // change.
                TextBox_lux_Value.Text = MultilingualOperation.GetTransText("Not Selected");
                // With no value chosen, the lux entry box is emptied at the same time, so the box
                // and the placeholder do not show conflicting values.
                TextBox_lux.Text = "";
            }
        }

        /// <summary>
        /// Gives every group header and option a fixed English key in DataContext, matching the key
        /// Set_TranslateLanguage uses for its caption. These values never change with the language,
        /// so code that reads DataContext gets the same value whether the screen is in English or
        /// any other language.
        /// </summary>
        public void Set_DataContext()
        {
            // Group headers store their group name and each option stores its choice name, so a
            // control's key says which choice it is; the group is known from its own header.
            TreeView_Type.DataContext = "Camera Type";
            CheckBox_AllType.DataContext = "All";
            CheckBox_Box.DataContext = "Box";
            CheckBox_Dome.DataContext = "Dome";
            CheckBox_PTZ.DataContext = "PTZ";
            CheckBox_HDSDI.DataContext = "HD-SDI";
            CheckBox_UTP.DataContext = "UTP";
            CheckBox_Thermal.DataContext = "Thermal";
            

            TreeView_DN.DataContext = "Day/Night";
            CheckBox_DN_All.DataContext = "All";
            CheckBox_IR.DataContext = "IR Cut Filter";
            CheckBox_SW.DataContext = "Software";
            CheckBox_No.DataContext = "No";
           

            TreeView_WDR.DataContext = "WDR";
            // Several groups reuse the keys "All", "Yes" and "No". A key alone does not say which
            // group it came from; the control or header it sits under does.
            RadioBox_WDR_All.DataContext = "All";
            RadioBox_WDR_Yes.DataContext = "Yes";
            RadioBox_WDR_No.DataContext = "No";


            TreeView_Outdoor.DataContext = "Outdoor Use";
            CheckBox_Outdoor_All.DataContext = "All";
            CheckBox_Outdoor_In.DataContext = "Indoor";
            CheckBox_Outdoor_IP66.DataContext = "IP66";
            CheckBox_Outdoor_IP68.DataContext = "IP68";
           

            TreeView_Vendal.DataContext = "Vandal Housing";
            RadioBox_Vendal_All.DataContext = "All";
            RadioBox_Vendal_Yes.DataContext = "Yes";
            RadioBox_Vendal_No.DataContext = "No";
           

            TreeView_Builtin.DataContext = "Built-in IR LED";
            CheckBox_Builtin_All.DataContext = "All";
            Radio_Builtin_Yes.DataContext = "Yes";
            Radio_Builtin_No.DataContext = "No";
           

            TreeView_RS485.DataContext = "RS-485 Support";
            CheckBox_RS485_All.DataContext = "All";
            Radio_RS485_Yes.DataContext = "Yes";
            Radio_RS485_No.DataContext = "No";
           

            TreeView_AlarmIn.DataContext = "Alarm Input";
            CheckBox_AlarmIn_All.DataContext = "All";
            // Alarm counts are stored as text such as "1" and "8", not numbers, so any comparison
            // against them is a string comparison.
            CheckBox_AlarmIn_1.DataContext = "1";
            CheckBox_AlarmIn_2.DataContext = "2";
            CheckBox_AlarmIn_4.DataContext = "4";
            CheckBox_AlarmIn_8.DataContext = "8";
            CheckBox_AlarmIn_No.DataContext = "No";
            

            TreeView_Alarmout.DataContext = "Alarm Output";
            Radio_Alarmout_All.DataContext = "All";
            Radio_Alarmout_1.DataContext = "1";
            Radio_Alarmout_2.DataContext = "2";
            Radio_Alarmout_3.DataContext = "3";
            Radio_Alarmout_4.DataContext = "4";
            Radio_Alarmout_No.DataContext = "No";
           

            TreeView_Power.DataContext = "Power Supply";
            CheckBox_Power_All.DataContext = "All";
            CheckBox_Power_12VDC.DataContext = "12V DC";
            CheckBox_Power_24VAC.DataContext = "24V AC";
            CheckBox_Power_28VAC.DataContext = "28V AC";
           

            TreeView_SensorSize.DataContext = "Imaging Sensor Size";
            CheckBox_SensorSize_All.DataContext = "All";
            // Uses the same escaped inch mark as the caption lookup, so the stored key for 1/2
            // inch is exactly the string passed to GetTransText.
            CheckBox_SensorSize_2.DataContext = "1/2\"";
            CheckBox_SensorSize_3.DataContext = "1/3\"";
            CheckBox_SensorSize_4.DataContext = "1/4\"";
            CheckBox_SensorSize_QVGA.DataContext = "QVGA";
            

            TreeView_BuiltinLens.DataContext = "Built-in Lens";
            Radio_BuiltinLens_All.DataContext = "All";
            Radio_BuiltinLens_Yes.DataContext = "Yes";
            Radio_BuiltinLens_No.DataContext = "No";
           

            TreeView_FocusType.DataContext = "Lens Type";
            CheckBox_FocusType_All.DataContext = "All";
            CheckBox_FocusType_FL.DataContext = "Fixed Lens";
            CheckBox_FocusType_VL.DataContext = "Varifocal Lens";
            // Lens Type uses "None" while other groups use "No" for the empty choice. Each must
            // stay as written so it matches the key used in Set_TranslateLanguage.
            CheckBox_FocusType_No.DataContext = "None";
           

            TreeView_OZR.DataContext = "Optical Zoom Ratio";
            CheckBox_OZR_All.DataContext = "All";
            CheckBox_OZR_12x.DataContext = "to 12X";
            CheckBox_OZR_13to20x.DataContext = "13X to 20X";
            CheckBox_OZR_21to37x.DataContext = "21X to 37X";
            CheckBox_OZR_38higher.DataContext = "38X or higher";
            CheckBox_OZR_No.DataContext = "No";
           

            TreeView_Communication.DataContext = "Communication Control";
            Radio_ONVIF_All.DataContext = "All";
            Radio_ONVIF_Coaxial.DataContext = "Coaxial control";
            Radio_ONVIF_RS485.DataContext = "RS-485 control";
            Radio_ONVIF_None.DataContext = "None";
           

            TreeView_3PP.DataContext = "3rd Party Protocol Support";
            CheckBox_3PP_All.DataContext = "All";
            CheckBox_3PP_RS485.DataContext = "3rd party RS-485 protocol";
            CheckBox_3PP_Coaxial.DataContext = "3rd party coaxial protocol support";
            CheckBox_3PP_None.DataContext = "None";
            

            TreeView_AT.DataContext = "Auto Tracking";
            CheckBox_AT_All.DataContext = "All";
            CheckBox_AT_Yes.DataContext = "Yes";
            CheckBox_AT_No.DataContext = "No";
            

            TreeView_OSD.DataContext = "OSD Support";
            CheckBox_OSD_All.DataContext = "All";
            CheckBox_OSD_Yes.DataContext = "Yes";
            CheckBox_OSD_No.DataContext = "No";
            

            TreeView_MD.DataContext = "Motion Detection Support";
            CheckBox_MD_All.DataContext = "All";
            CheckBox_MD_Yes.DataContext = "Yes";
            CheckBox_MD_No.DataContext = "No";
           

            TreeView_PM.DataContext = "Privacy Masking Support";
            CheckBox_PM_All.DataContext = "All";
            CheckBox_PM_Yes.DataContext = "Yes";
            CheckBox_PM_No.DataContext = "No";
           

            TreeView_FocalLenth.DataContext = "Focal Length";

            TreeView_Illumination.DataContext = "Min. Illumination";
            // This literal is the marker Set_TranslateLanguage checks by reference before it
            // translates the lux placeholder.
            TextBox_lux_Value.DataContext = "Not Selected";
        }

        /// <summary>
        /// Runs whenever the control's IsVisible value changes, in either direction. It acts only
        /// when the Visibility checks below both pass, so changes that leave either check false do
        /// nothing.
        /// </summary>
        private void UserControl_Analog_Camera_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Called before any mainWindow member is used below, because every later step reads or
            // changes that window.
            Get_Window_Object();

            // Both this control and the main window's camera-configuration panel must have
            // Visibility set to Visible. If either is Collapsed or Hidden, the current selections
            // and results stay as they are.
            if (UserControl_Analog_Camera.Visibility == Visibility.Visible && mainWindow.uc_CameraConfig.Visibility == Visibility.Visible)
            {
                // The wrap panel children, the selected count and the selection list are cleared
                // together, so the count stays equal to the list size. For example, three chosen
                // options become zero entries and a count of 0.
                mainWindow.wrapPanel.Children.Clear();
                this.nSelectedCount = 0;
                nSelectList.Clear();

                // Clear and RemoveAll run before Checked_AnyType. Whatever Checked_AnyType then
                // sets is not undone by them in this handler.
                this.Clear();
                this.RemoveAll();

                Checked_AnyType();

                // The device model and the selected-option state on the main window are reset
                // after this panel's state is cleared and before the search, so the search runs
                // against the reset state.
                mainWindow.SetDeviceModel();
                mainWindow.Reset_SelectedOption();

                // The result count goes straight from Get_SearchResult into Set_SearchResult; for
                // example, if the search finds 12 products, Set_SearchResult receives 12.
                int nCount = mainWindow.Get_SearchResult();
                mainWindow.Set_SearchResult(nCount);
            }
        }
    }
}
