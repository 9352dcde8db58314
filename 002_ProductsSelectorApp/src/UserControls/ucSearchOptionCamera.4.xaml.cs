/*
 * Turns three inputs on a camera search panel into search options: the focal-length maximum box is
 * option 59 in group 24, and the lux slider is option 64 in group 25. Both handlers share the
 * fields nGroup, nControl, nSelectedIndex, nSelectList and nSelectedCount. Each commit removes the
 * option's old list entry and chip, then for a nonzero value adds a new chip through
 * mainWindow.Button_SelectedOption, appends the option id and calls Set_DLL_DBImage with true and
 * the value; a zero value calls it with false. Control DataContext fields hold string flags, which
 * are compared by reference against literals. RemoveAll resets every filter, and
 * Set_TranslateLanguage relabels them.
 */
using ProductsSelector.App;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DragDropListBox;


namespace ProductsSelector.App.UserControls
{
    /// <summary>
    /// ucSearchOptionCamera.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ucSearchOptionCamera : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Commits the typed maximum on every text change, so each keystroke replaces the option 59
        /// filter. Example: minimum "2.8" and maximum "12" give a label "[&lt;tree view
        /// context&gt;] 2.8 mm to 12 mm" and dMax 12, which takes the else branch. That branch
        /// removes the old entry, adds a chip, appends 59, counts it and calls
        /// Set_DLL_DBImage("59", 24, 1, true, 12).
        /// </summary>
        private void EditBox_FocalLenth_Max_TextChanged(object sender, TextChangedEventArgs e)
        {
            // bLoadCheck stays false until the control has loaded, so text changes made while it
            // is set up do nothing here.
            if (bLoadCheck == false) return;
            // strMaxNum is a shared field. It keeps the raw text unless the box is empty, in which
            // case it becomes "0" below.
            strMaxNum = this.EditBox_FocalLenth_Max.Text;

            // The label uses the raw text of both boxes. It is only shown on the nonzero path,
            // which an empty maximum never reaches.
            string list = "[" + this.TreeView_FocalLenth.DataContext.ToString() + "] " + EditBox_FocalLenth_Min.Text + " mm to " + EditBox_FocalLenth_Max.Text + " mm";

            double dMax = 0;

            // Group 24 with control 1 is the pair this handler normally passes to Set_DLL_DBImage;
            // the reset block below also clears control 0 of the same group.
            nGroup = 24;
            nControl = 1;

            // An empty box is treated as "0", so clearing the field takes the zero path instead of
            // skipping the update.
            if (this.EditBox_FocalLenth_Max.Text == "")
            {
                strMaxNum = "0";
            }
            // Only text of up to three characters is parsed; text that is not a number counts as 0.
            // Longer text leaves the focal length filter and the selected option list untouched.
            if (strMaxNum.Length <= 3)
            {
                // TryParse leaves dMax at 0 on failure, so text such as "abc" or "1.." takes the
                // zero path. "999" gives 999, and "1e2", being three characters, parses to 100.
                double.TryParse(strMaxNum, out dMax);
                if (dMax == 0)
                {
                    // The option 59 entry and its button are removed first on both zero paths (the
                    // button is left alone while its own chip is being closed).
                    nSelectedIndex = Get_FindListIndex(59);
                    Remove_SelectedOptionList(nSelectedIndex);
                    Remove_Button_SelectedOption(nSelectedIndex);
                    // The cast makes this a reference comparison, not a string comparison. It
                    // matches only when DataContext holds the same interned "true" literal object.
                    // A "true" built at run time, for example by concatenation or parsing, would
                    // not match. With no flag and a minimum of "0", both bounds are zero and
                    // nothing more is done.
                    if (this.EditBox_FocalLenth_Max.DataContext == (object)"true" || EditBox_FocalLenth_Min.Text.CompareTo("0") != 0)
                    {
                        // Assigning Text raises TextChanged on that box when the text actually
                        // changes. Any handler on these boxes, including this one, can therefore
                        // run nested before the next line.
                        this.EditBox_FocalLenth_Max.Text = "0";
                        this.EditBox_FocalLenth_Min.Text = "0";
                        // Both controls 0 and 1 of group 24 are sent false with value 0, and
                        // nControl is put back to 1 afterwards.
                        nControl = 0;
                        Set_DLL_DBImage("59", nGroup, nControl, false, 0);
                        nControl = 1;
                        Set_DLL_DBImage("59", nGroup, nControl, false, 0);
                    }
                    // Runs on every zero path, with or without the reset above. nControl is 1
                    // here, so control 1 of group 24 is cleared with dMax, which is 0.
                    Set_DLL_DBImage("59", nGroup, nControl, false, dMax);
                    // The flag is reset to a string that is not the "true" literal, so a later
                    // zero skips the reset block unless something stores "true" again.
                    this.EditBox_FocalLenth_Max.DataContext = "false";

                }
                else
                {
                    // The previous option 59 entry and its chip are removed before the new one is
                    // added. Each edit therefore replaces the filter instead of stacking a second
                    // chip.
                    nSelectedIndex = Get_FindListIndex(59);
                    Remove_SelectedOptionList(nSelectedIndex);
                    Remove_Button_SelectedOption(nSelectedIndex);


                    // The chip is tied to the edit box and the focal length tree view, and carries
                    // the label built above.
                    mainWindow.Button_SelectedOption(list, this.EditBox_FocalLenth_Max, this.TreeView_FocalLenth);

                    // The option id and the counter are updated together. Every nonzero edit
                    // appends 59 again after the removal above.
                    nSelectList.Add(59);
                    nSelectedCount++;
                    // Unlike the zero path, this passes true with the parsed maximum, for example
                    // 12 for "12".
                    Set_DLL_DBImage("59", nGroup, nControl, true, dMax);
                    this.EditBox_FocalLenth_Max.DataContext = "false";
                }
            }
            // nControl goes back to 1 on every exit after the load guard, including when the text
            // is longer than three characters and nothing else ran.
            nControl = 1;
        }

        /// <summary>
        /// Handles the tunnelling key event, so a handled key never reaches the slider itself.
        /// </summary>
        private void Slider_Lux_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Arrow, page and Home/End keys are swallowed so the value changes only by mouse.
            // ValueChanged only updates the text, and the filter is committed in PreviewMouseUp. A
            // keyboard change would show a value that was never applied.
            if (e.Key == Key.Left || e.Key == Key.Right || e.Key == Key.Up || e.Key == Key.Down ||
                e.Key == Key.PageUp || e.Key == Key.PageDown || e.Key == Key.Home || e.Key == Key.End) e.Handled = true;
        }

        /// <summary>
        /// Only updates the display while dragging; the filter is committed on mouse up. Values are
        /// shown with at most one decimal, for example 2 gives "0 ~ 2" and 2.46 gives "0 ~ 2.5".
        /// </summary>
        private void Slider_Lux_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (bLoadCheck == false) return;
            this.TextBox_lux_Value.Text = "0 ~ " + this.Slider_Lux.Value.ToString("0.#");
            // DataContext keeps an untranslated copy of the display text next to the shown text.
            this.TextBox_lux_Value.DataContext = "0 ~ " + this.Slider_Lux.Value.ToString("0.#");
            this.TextBox_lux.Text = "lux";
            // The clearing branch runs only when the value is exactly 1 and DataContext is the
            // same "true" literal object; a string equal to "true" but built at run time does not
            // match.
            if (this.Slider_Lux.Value == 1 && this.Slider_Lux.DataContext == (object)"true")
            {
                nGroup = 25;
                nControl = 0;
                // The shown text is translated, while DataContext keeps the "Not Selected"
                // literal. Set_TranslateLanguage looks for that literal to retranslate the text
                // after a language change.
                this.TextBox_lux_Value.Text = MultilingualOperation.GetTransText("Not Selected");
                this.TextBox_lux_Value.DataContext = "Not Selected";
                this.TextBox_lux.Text = "";
                nSelectedIndex = Get_FindListIndex(64);
                Remove_SelectedOptionList(nSelectedIndex);
                Remove_Button_SelectedOption(nSelectedIndex);
                // Disables option 64 in group 25, control 0. The value 2 is passed as it stands.
                Set_DLL_DBImage("64", nGroup, nControl, false, 2);
                // Setting "false" means a later return to 1 does not repeat the clearing unless
                // "true" is stored again.
                this.Slider_Lux.DataContext = "false";
            }
        }

        /// <summary>
        /// Commits the lux filter on any mouse button release over the slider, with no bLoadCheck
        /// guard. It runs even when the value did not change, and then re-adds option 64 with the
        /// same value.
        /// </summary>
        private void Slider_Lux_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            // The value is rounded to one decimal through formatting and parsing back, for example
            // 7.36 gives "7.4" and then 7.4. Both steps use the current culture, so the round trip
            // matches.
            double value = Convert.ToDouble(this.Slider_Lux.Value.ToString("0.#"));
            // The label uses the same rounded text, for example "[<tree view context>] 0 ~ 7.4
            // lux".
            string list = "[" + this.TreeView_Illumination.DataContext.ToString() + "] 0 ~ " + this.Slider_Lux.Value.ToString("0.#") + " lux";

            nGroup = 25;
            nControl = 0;
            nSelectedIndex = Get_FindListIndex(64);
            // The list entry is removed in every case. Only the chip removal below depends on the
            // flag.
            Remove_SelectedOptionList(nSelectedIndex);

            // This is a reference comparison against the literal. When DataContext holds that same
            // "true" object, the chip button is left in place; otherwise both the entry and the
            // button go before a new chip is made.
            if (this.Slider_Lux.DataContext != (object)"true")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            mainWindow.Button_SelectedOption(list, this.Slider_Lux, this.TreeView_Illumination);

            // Option 64 is appended and counted on every release, after the old entry was removed
            // above.
            nSelectList.Add(64);
            nSelectedCount++;

            // Passes the rounded value, so the filter matches the one decimal shown in the label.
            Set_DLL_DBImage("64", nGroup, nControl, true, value);

            // Clears the flag, so ValueChanged reaching 1 afterwards does not run its clearing
            // branch unless "true" is stored again.
            this.Slider_Lux.DataContext = "false";
        }

        /// <summary>
        /// Returns every filter control to its default state. Each assignment that changes a value
        /// raises that control's Checked, Unchecked, TextChanged or ValueChanged event, so any
        /// handlers wired to these controls run during the reset.
        /// </summary>
        public void RemoveAll()
        {
            // nGroup and nControl are zeroed first; the lux step at the end sets them again before
            // its own call.
            nGroup = 0;
            nControl = 0;
            //Expenter 펼치기/닫기 속성 변경.
            this.Expander_Fundamental.IsExpanded = true;
            this.Expander_Hardware.IsExpanded = false;
            this.Expander_Lens_Imageing.IsExpanded = false;
            this.Expander_System.IsExpanded = false;

            // Camera Type is the one group left expanded, with all of its boxes checked. Every
            // other group is collapsed and unchecked.
            this.TreeView_Type.IsExpanded = true;
            this.CheckBox_AnyType.IsChecked = true;
            this.CheckBox_Box.IsChecked = true;
            this.CheckBox_Bullet.IsChecked = true;
            this.CheckBox_Dome.IsChecked = true;
            this.CheckBox_PTZ.IsChecked = true;

            this.TreeView_Resolution.IsExpanded = false;
            this.CheckBox_ResolutionAny.IsChecked = false;
            this.CheckBox_4CIF.IsChecked = false;
            this.CheckBox_1_3MP.IsChecked = false;
            this.CheckBox_2MP.IsChecked = false;

            this.TreeView_Compression.IsExpanded = false;
            this.CheckBox_CompressionAny.IsChecked = false;
            this.CheckBox_H264.IsChecked = false;
            this.CheckBox_MJPEG.IsChecked = false;
            this.CheckBox_MPEG4.IsChecked = false;

            this.TreeView_DN.IsExpanded = false;
            this.CheckBox_DN_Any.IsChecked = false;
            this.CheckBox_IR.IsChecked = false;
            this.CheckBox_SW.IsChecked = false;
            this.CheckBox_No.IsChecked = false;

            this.TreeView_WDR.IsExpanded = false;
            this.RadioBox_WDR_Any.IsChecked = false;
            this.RadioBox_WDR_Yes.IsChecked = false;
            this.RadioBox_WDR_No.IsChecked = false;

            this.TreeView_Outdoor.IsExpanded = false;
            this.CheckBox_Outdoor_Any.IsChecked = false;
            this.CheckBox_Outdoor_In.IsChecked = false;
            this.CheckBox_Outdoor_IP66.IsChecked = false;

            this.TreeView_Vendal.IsExpanded = false;
            this.RadioBox_Vendal_Any.IsChecked = false;
            this.RadioBox_Vendal_Yes.IsChecked = false;
            this.RadioBox_Vendal_No.IsChecked = false;

            this.TreeView_Audio.IsExpanded = false;
            this.CheckBox_Audio_Any.IsChecked = false;
            this.CheckBox_Audio_Bi.IsChecked = false;
            this.CheckBox_Audio_No.IsChecked = false;

            this.TreeView_Builtin.IsExpanded = false;
            this.Radio_Builtin_Any.IsChecked = false;
            this.Radio_Builtin_Yes.IsChecked = false;
            this.Radio_Builtin_No.IsChecked = false;

            this.TreeView_AVO.IsExpanded = false;
            this.Radio_AVO_Any.IsChecked = false;
            this.Radio_AVO_Yes.IsChecked = false;
            this.Radio_AVO_No.IsChecked = false;

            this.TreeView_RS485.IsExpanded = false;
            this.Radio_RS485_Any.IsChecked = false;
            this.Radio_RS485_Yes.IsChecked = false;
            this.Radio_RS485_No.IsChecked = false;

            this.TreeView_SD.IsExpanded = false;
            this.Radio_SD_Any.IsChecked = false;
            this.Radio_SD_Yes.IsChecked = false;
            this.Radio_SD_No.IsChecked = false;

            this.TreeView_AlarmIn.IsExpanded = false;
            this.CheckBox_AlarmIn_Any.IsChecked = false;
            this.CheckBox_AlarmIn_1.IsChecked = false;
            this.CheckBox_AlarmIn_2.IsChecked = false;
            this.CheckBox_AlarmIn_4.IsChecked = false;
            this.CheckBox_AlarmIn_8.IsChecked = false;
            this.CheckBox_AlarmIn_No.IsChecked = false;

            this.TreeView_Alarmout.IsExpanded = false;
            this.Radio_Alarmout_Any.IsChecked = false;
            this.Radio_Alarmout_1.IsChecked = false;
            this.Radio_Alarmout_2.IsChecked = false;
            this.Radio_Alarmout_4.IsChecked = false;
            this.Radio_Alarmout_No.IsChecked = false;

            this.TreeView_Power.IsExpanded = false;
            this.CheckBox_Power_Any.IsChecked = false;
            this.CheckBox_Power_Poe.IsChecked = false;
            this.CheckBox_Power_PoePlus.IsChecked = false;
            this.CheckBox_Power_12VDC.IsChecked = false;
            this.CheckBox_Power_12VAC.IsChecked = false;

            this.TreeView_SensorType.IsExpanded = false;
            this.CheckBox_SensorType_Any.IsChecked = false;
            this.CheckBox_SensorType_CCD.IsChecked = false;
            this.CheckBox_SensorType_CMOS.IsChecked = false;

            this.TreeView_SensorSize.IsExpanded = false;
            this.CheckBox_SensorSize_Any.IsChecked = false;
            this.CheckBox_SensorSize_2_8.IsChecked = false;
            this.CheckBox_SensorSize_3.IsChecked = false;
            this.CheckBox_SensorSize_4.IsChecked = false;

            this.TreeView_BuiltinLens.IsExpanded = false;
            this.Radio_BuiltinLens_Any.IsChecked = false;
            this.Radio_BuiltinLens_Yes.IsChecked = false;
            this.Radio_BuiltinLens_No.IsChecked = false;

            this.TreeView_LensType.IsExpanded = false;
            this.CheckBox_LensType_Any.IsChecked = false;
            this.CheckBox_LensType_FL.IsChecked = false;
            this.CheckBox_LensType_DC.IsChecked = false;
            this.CheckBox_LensType_MI.IsChecked = false;

            this.TreeView_FocusType.IsExpanded = false;
            this.CheckBox_FocusType_Any.IsChecked = false;
            this.CheckBox_FocusType_FL.IsChecked = false;
            this.CheckBox_FocusType_DC.IsChecked = false;
            this.CheckBox_FocusType_MI.IsChecked = false;
            this.CheckBox_FocusType_AL.IsChecked = false;
            this.CheckBox_FocusType_No.IsChecked = false;

            this.TreeView_OZR.IsExpanded = false;
            this.CheckBox_OZR_Any.IsChecked = false;
            this.CheckBox_OZR_12x.IsChecked = false;
            this.CheckBox_OZR_13to20x.IsChecked = false;
            this.CheckBox_OZR_21to37x.IsChecked = false;
            this.CheckBox_OZR_38higher.IsChecked = false;
            this.CheckBox_OZR_None.IsChecked = false;

            this.TreeView_ONVIF.IsExpanded = false;
            this.Radio_ONVIF_Any.IsChecked = false;
            this.Radio_ONVIF_Yes.IsChecked = false;
            this.Radio_ONVIF_No.IsChecked = false;

            this.TreeView_SCA.IsExpanded = false;
            this.Radio_SCA_Any.IsChecked = false;
            this.Radio_SCA_Yes.IsChecked = false;
            this.Radio_SCA_No.IsChecked = false;

            this.TreeView_FD.IsExpanded = false;
            this.Radio_FD_Any.IsChecked = false;
            this.Radio_FD_Yes.IsChecked = false;
            this.Radio_FD_No.IsChecked = false;

            this.TreeView_FocalLenth.IsExpanded = false;
            // The minimum is set before the maximum. When the maximum changes to "0",
            // EditBox_FocalLenth_Max_TextChanged sees a minimum of "0" and takes the zero path,
            // removing option 59. It runs the reset block only if the "true" flag is set.
            this.EditBox_FocalLenth_Min.Text = "0";
            this.EditBox_FocalLenth_Max.Text = "0";

            this.TreeView_Illumination.IsExpanded = false;
            // Assigning 1 to the slider below raises ValueChanged when the slider held another
            // value. That handler rewrites the two text boxes set on these lines.
            this.TextBox_lux_Value.Text = MultilingualOperation.GetTransText("Not Selected");
            this.TextBox_lux.Text = "";
            this.Slider_Lux.Value = 1;
            // Option 64 is disabled directly in group 25, control 0, passing the slider value,
            // which is 1 here. This happens whether or not ValueChanged ran its clearing branch.
            nGroup = 25;
            nControl = 0;
            Set_DLL_DBImage("64", nGroup, nControl, false, this.Slider_Lux.Value);
        }

        /// <summary>
        /// 다국어 설정.
        /// </summary>
        /// <param name="language">설정할 언어</param>
        public void Set_TranslateLanguage(string language)
        {
            // The language is set first, so every GetTransText call below returns text in the new
            // language.
            MultilingualOperation.Language = language;

            // Each header and label is passed through GetTransText using its English text as the
            // key, and the result replaces the control's content.
            this.Tabitem_NwCam.Header = MultilingualOperation.GetTransText("Network Camera");
            this.Tabitem_AnCam.Header = MultilingualOperation.GetTransText("Analogue Camera");

            this.Expander_Fundamental.Header = MultilingualOperation.GetTransText("Fundamental Options");
            this.Expander_Hardware.Header = MultilingualOperation.GetTransText("Hardware Options");
            this.Expander_Lens_Imageing.Header = MultilingualOperation.GetTransText("Lens/Imaging Options");
            this.Expander_System.Header = MultilingualOperation.GetTransText("System Options");

            this.TreeView_Type.Header = MultilingualOperation.GetTransText("Camera Type");
            // The first control in each group is labelled with the "All" text.
            this.CheckBox_AnyType.Content = MultilingualOperation.GetTransText("All");
            this.CheckBox_Box.Content = MultilingualOperation.GetTransText("Box");
            this.CheckBox_Bullet.Content = MultilingualOperation.GetTransText("Bullet");
            this.CheckBox_Dome.Content = MultilingualOperation.GetTransText("Dome");
            this.CheckBox_PTZ.Content = MultilingualOperation.GetTransText("PTZ");

            this.TreeView_Resolution.Header = MultilingualOperation.GetTransText("Max. Resolution");
            this.CheckBox_ResolutionAny.Content = MultilingualOperation.GetTransText("All");
            this.CheckBox_4CIF.Content = MultilingualOperation.GetTransText("4CIF / VGA");
            this.CheckBox_1_3MP.Content = MultilingualOperation.GetTransText("1.3 Megapixel / HD");
            this.CheckBox_2MP.Content = MultilingualOperation.GetTransText("2 / 3 Megapixel / Full HD");

            this.TreeView_Compression.Header = MultilingualOperation.GetTransText("Video Compression");
            this.CheckBox_CompressionAny.Content = MultilingualOperation.GetTransText("All");
            this.CheckBox_H264.Content = MultilingualOperation.GetTransText("H.264");
            this.CheckBox_MJPEG.Content = MultilingualOperation.GetTransText("MJPEG");
            this.CheckBox_MPEG4.Content = MultilingualOperation.GetTransText("MPEG-4");

            this.TreeView_DN.Header = MultilingualOperation.GetTransText("Day/Night");
            this.CheckBox_DN_Any.Content = MultilingualOperation.GetTransText("All");
            this.CheckBox_IR.Content = MultilingualOperation.GetTransText("IR Cut Filter");
            this.CheckBox_SW.Content = MultilingualOperation.GetTransText("Software");
            this.CheckBox_No.Content = MultilingualOperation.GetTransText("No");

            this.TreeView_WDR.Header = MultilingualOperation.GetTransText("WDR");
            this.RadioBox_WDR_Any.Content = MultilingualOperation.GetTransText("All");
            this.RadioBox_WDR_Yes.Content = MultilingualOperation.GetTransText("Yes");
            this.RadioBox_WDR_No.Content = MultilingualOperation.GetTransText("No");

            this.TreeView_Outdoor.Header = MultilingualOperation.GetTransText("Outdoor Use");
            this.CheckBox_Outdoor_Any.Content = MultilingualOperation.GetTransText("All");
            this.CheckBox_Outdoor_In.Content = MultilingualOperation.GetTransText("Indoor");
            this.CheckBox_Outdoor_IP66.Content = MultilingualOperation.GetTransText("IP66");

            this.TreeView_Vendal.Header = MultilingualOperation.GetTransText("Vandal Housing");
            this.RadioBox_Vendal_Any.Content = MultilingualOperation.GetTransText("All");
            this.RadioBox_Vendal_Yes.Content = MultilingualOperation.GetTransText("Yes");
            this.RadioBox_Vendal_No.Content = MultilingualOperation.GetTransText("No");

            this.TreeView_Audio.Header = MultilingualOperation.GetTransText("Audio Support");
            this.CheckBox_Audio_Any.Content = MultilingualOperation.GetTransText("All");
            this.CheckBox_Audio_Bi.Content = MultilingualOperation.GetTransText("Bi-directional");
            this.CheckBox_Audio_No.Content = MultilingualOperation.GetTransText("No");

            this.TreeView_Builtin.Header = MultilingualOperation.GetTransText("Built-in IR LED"); ;
            this.Radio_Builtin_Any.Content = MultilingualOperation.GetTransText("All");
            this.Radio_Builtin_Yes.Content = MultilingualOperation.GetTransText("Yes");
            this.Radio_Builtin_No.Content = MultilingualOperation.GetTransText("No");

            this.TreeView_AVO.Header = MultilingualOperation.GetTransText("Analog Video Output");
            this.Radio_AVO_Any.Content = MultilingualOperation.GetTransText("All");
            this.Radio_AVO_Yes.Content = MultilingualOperation.GetTransText("Yes");
            this.Radio_AVO_No.Content = MultilingualOperation.GetTransText("No");

            this.TreeView_RS485.Header = MultilingualOperation.GetTransText("RS-485 Support");
            this.Radio_RS485_Any.Content = MultilingualOperation.GetTransText("All");
            this.Radio_RS485_Yes.Content = MultilingualOperation.GetTransText("Yes");
            this.Radio_RS485_No.Content = MultilingualOperation.GetTransText("No");

            this.TreeView_SD.Header = MultilingualOperation.GetTransText("Local Storage(SD memory slot)");
            this.Radio_SD_Any.Content = MultilingualOperation.GetTransText("All");
            this.Radio_SD_Yes.Content = MultilingualOperation.GetTransText("Yes");
            this.Radio_SD_No.Content = MultilingualOperation.GetTransText("No");

            this.TreeView_AlarmIn.Header = MultilingualOperation.GetTransText("Alarm Input");
            this.CheckBox_AlarmIn_Any.Content = MultilingualOperation.GetTransText("All");
            this.CheckBox_AlarmIn_1.Content = MultilingualOperation.GetTransText("1");
            this.CheckBox_AlarmIn_2.Content = MultilingualOperation.GetTransText("2");
            this.CheckBox_AlarmIn_4.Content = MultilingualOperation.GetTransText("4");
            this.CheckBox_AlarmIn_8.Content = MultilingualOperation.GetTransText("8");
            this.CheckBox_AlarmIn_No.Content = MultilingualOperation.GetTransText("No");

            this.TreeView_Alarmout.Header = MultilingualOperation.GetTransText("Alarm Output");
            this.Radio_Alarmout_Any.Content = MultilingualOperation.GetTransText("All");
            this.Radio_Alarmout_1.Content = MultilingualOperation.GetTransText("1");
            this.Radio_Alarmout_2.Content = MultilingualOperation.GetTransText("2");
            this.Radio_Alarmout_4.Content = MultilingualOperation.GetTransText("4");
            this.Radio_Alarmout_No.Content = MultilingualOperation.GetTransText("No");

            this.TreeView_Power.Header = MultilingualOperation.GetTransText("Power Supply");
            this.CheckBox_Power_Any.Content = MultilingualOperation.GetTransText("All");
            this.CheckBox_Power_Poe.Content = MultilingualOperation.GetTransText("PoE");
            this.CheckBox_Power_PoePlus.Content = MultilingualOperation.GetTransText("PoE+");
            this.CheckBox_Power_12VDC.Content = MultilingualOperation.GetTransText("12V DC");
            this.CheckBox_Power_12VAC.Content = MultilingualOperation.GetTransText("24V AC");

            this.TreeView_SensorType.Header = MultilingualOperation.GetTransText("Imaging Sensor Type");
            this.CheckBox_SensorType_Any.Content = MultilingualOperation.GetTransText("All");
            this.CheckBox_SensorType_CCD.Content = MultilingualOperation.GetTransText("CCD");
            this.CheckBox_SensorType_CMOS.Content = MultilingualOperation.GetTransText("CMOS");

            this.TreeView_SensorSize.Header = MultilingualOperation.GetTransText("Imaging Sensor Size");
            this.CheckBox_SensorSize_Any.Content = MultilingualOperation.GetTransText("All");
            // The escaped quotes put an inch mark in the sensor size keys, for example 1/3".
            this.CheckBox_SensorSize_2_8.Content = MultilingualOperation.GetTransText("1/2.8\"");
            this.CheckBox_SensorSize_3.Content = MultilingualOperation.GetTransText("1/3\"");
            this.CheckBox_SensorSize_4.Content = MultilingualOperation.GetTransText("1/4\"");

            this.TreeView_BuiltinLens.Header = MultilingualOperation.GetTransText("Built-in Lens");
            this.Radio_BuiltinLens_Any.Content = MultilingualOperation.GetTransText("All");
            this.Radio_BuiltinLens_Yes.Content = MultilingualOperation.GetTransText("Yes");
            this.Radio_BuiltinLens_No.Content = MultilingualOperation.GetTransText("No");

            this.TreeView_LensType.Header = MultilingualOperation.GetTransText("Lens Type");
            this.CheckBox_LensType_Any.Content = MultilingualOperation.GetTransText("All");
            this.CheckBox_LensType_FL.Content = MultilingualOperation.GetTransText("Fixed Iris");
            this.CheckBox_LensType_DC.Content = MultilingualOperation.GetTransText("DC Auto Iris");
            this.CheckBox_LensType_MI.Content = MultilingualOperation.GetTransText("Manual Iris");


            this.TreeView_FocusType.Header = MultilingualOperation.GetTransText("Focus Type");
            this.CheckBox_FocusType_Any.Content = MultilingualOperation.GetTransText("All");
            this.CheckBox_FocusType_FL.Content = MultilingualOperation.GetTransText("Fixed Lens");
            this.CheckBox_FocusType_DC.Content = MultilingualOperation.GetTransText("Motorized Varifocal Lens");
            this.CheckBox_FocusType_MI.Content = MultilingualOperation.GetTransText("Varifocal Lens");
            this.CheckBox_FocusType_AL.Content = MultilingualOperation.GetTransText("Autofocus Zoom Lens");
            this.CheckBox_FocusType_No.Content = MultilingualOperation.GetTransText("None");


            this.TreeView_OZR.Header = MultilingualOperation.GetTransText("Optical Zoom Ratio");
            this.CheckBox_OZR_Any.Content = MultilingualOperation.GetTransText("All");
            this.CheckBox_OZR_12x.Content = MultilingualOperation.GetTransText("to 12X");
            this.CheckBox_OZR_13to20x.Content = MultilingualOperation.GetTransText("13X to 20X");
            this.CheckBox_OZR_21to37x.Content = MultilingualOperation.GetTransText("21X to 37X");
            this.CheckBox_OZR_38higher.Content = MultilingualOperation.GetTransText("38X or higher");
            this.CheckBox_OZR_None.Content = MultilingualOperation.GetTransText("No");

            this.TreeView_ONVIF.Header = MultilingualOperation.GetTransText("ONVIF Support");
            this.Radio_ONVIF_Any.Content = MultilingualOperation.GetTransText("All");
            this.Radio_ONVIF_Yes.Content = MultilingualOperation.GetTransText("Yes");
            this.Radio_ONVIF_No.Content = MultilingualOperation.GetTransText("No");

            this.TreeView_SCA.Header = MultilingualOperation.GetTransText("Scene Change Alarm");
            this.Radio_SCA_Any.Content = MultilingualOperation.GetTransText("All");
            this.Radio_SCA_Yes.Content = MultilingualOperation.GetTransText("Yes");
            this.Radio_SCA_No.Content = MultilingualOperation.GetTransText("No");

            this.TreeView_FD.Header = MultilingualOperation.GetTransText("Face Detection");
            this.Radio_FD_Any.Content = MultilingualOperation.GetTransText("All");
            this.Radio_FD_Yes.Content = MultilingualOperation.GetTransText("Yes");
            this.Radio_FD_No.Content = MultilingualOperation.GetTransText("No");

            // Focal length and illumination get only their headers here; their value texts are
            // written by the handlers above.
            this.TreeView_FocalLenth.Header = MultilingualOperation.GetTransText("Focal Length");
            this.TreeView_Illumination.Header = MultilingualOperation.GetTransText("Min. Illumination");
            // This is a reference comparison with the literal. In this code only the ValueChanged
            // clearing branch stores that literal, so a display showing a range such as "0 ~ 5" is
            // left as it is.
            if (this.TextBox_lux_Value.DataContext == (object)"Not Selected")
            {
                this.TextBox_lux_Value.Text = MultilingualOperation.GetTransText("Not Selected");
                this.TextBox_lux.Text = "";
            }
        }
    }
}
