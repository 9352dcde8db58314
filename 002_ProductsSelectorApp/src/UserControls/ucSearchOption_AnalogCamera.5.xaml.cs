/*
 * Handles the analog-camera search panel's option controls: Yes/No/All check boxes for four option
 * groups (AT, OSD, MD, PM), a pair of focal-length boxes, an illumination slider, and a reset.
 * Each handler sets the shared nGroup and nControl fields, then records or removes a numeric tag
 * in nSelectList through Get_FindListIndex and Remove_SelectedOptionList. It asks mainWindow to
 * add a selected-option button or removes one, and finally calls Set_DLL_DBImage with a code
 * string, group, control, on/off flag and value. An "All" box records its Yes code plus 100 and
 * switches both the Yes (control 0) and No (control 1) codes together. The text and slider value
 * handlers do nothing until bLoadCheck is true.
 */
#pragma warning disable 1591

namespace ProductsSelector.App.UserControls {
    using System;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    
    
    public partial class ucSearchOption_AnalogCamera : System.Windows.Controls.UserControl {
        
        
        /// <summary>
        /// Undoes the AT "No" choice: finds tag 52 in the selection list and removes it.
        /// Call_Remove_SelectedOption runs only when the AT Yes or All box is still checked. Code
        /// "52" is then switched off in group 16 with control 1.
        /// </summary>
        private void CheckBox_AT_No_Unchecked(object sender, System.Windows.RoutedEventArgs e) {
            nGroup = 16;
            nControl = 1;
            nSelectedIndex = Get_FindListIndex(52);
            Remove_SelectedOptionList(nSelectedIndex);
            if (CheckBox_AT_Yes.IsChecked == true || CheckBox_AT_All.IsChecked == true) {
                Call_Remove_SelectedOption();
            }
            Set_DLL_DBImage("52", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// The button label is "[group text] option text", built from the tree view's and the check
        /// box's DataContext. Tag 153 (Yes code 53 plus 100) keeps the All entry apart from the
        /// single Yes entry 53. Both codes 53 and 54 are switched on, and nControl is set to 0 or 1
        /// before each call so each code gets its own control slot.
        /// </summary>
        private void CheckBox_OSD_All_Checked(object sender, System.Windows.RoutedEventArgs e) {
            string StrBtnName = "[" + TreeView_OSD.DataContext.ToString() + "] " + CheckBox_OSD_All.DataContext.ToString();
            nGroup = 17;
            mainWindow.Button_SelectedOption(StrBtnName, CheckBox_OSD_All, TreeView_OSD);
            nSelectList.Add(153);
            nSelectedCount++;
            nControl = 0;
            Set_DLL_DBImage("53", nGroup, nControl, true, 0);
            nControl = 1;
            Set_DLL_DBImage("54", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Mirrors the All check: removes tag 153, calls Call_Remove_SelectedOption only if OSD Yes
        /// or No is still checked, then switches off codes 53 (control 0) and 54 (control 1).
        /// </summary>
        private void CheckBox_OSD_All_Unchecked(object sender, System.Windows.RoutedEventArgs e) {
            nGroup = 17;
            nSelectedIndex = Get_FindListIndex(153);
            Remove_SelectedOptionList(nSelectedIndex);
            if (CheckBox_OSD_Yes.IsChecked == true || CheckBox_OSD_No.IsChecked == true) {
                Call_Remove_SelectedOption();
            }
            nControl = 0;
            Set_DLL_DBImage("53", nGroup, nControl, false, 0);
            nControl = 1;
            Set_DLL_DBImage("54", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// OSD Yes maps to tag and code 53 on control 0 of group 17; the tag is appended and
        /// nSelectedCount raised before the code is switched on.
        /// </summary>
        private void CheckBox_OSD_Yes_Checked(object sender, System.Windows.RoutedEventArgs e) {
            string StrBtnName = "[" + TreeView_OSD.DataContext.ToString() + "] " + CheckBox_OSD_Yes.DataContext.ToString();
            nGroup = 17;
            nControl = 0;
            mainWindow.Button_SelectedOption(StrBtnName, CheckBox_OSD_Yes, TreeView_OSD);
            nSelectList.Add(53);
            nSelectedCount++;
            Set_DLL_DBImage("53", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Removes tag 53 and switches code 53 off. Call_Remove_SelectedOption runs only when the
        /// OSD All or No box is still checked.
        /// </summary>
        private void CheckBox_OSD_Yes_Unchecked(object sender, System.Windows.RoutedEventArgs e) {
            nGroup = 17;
            nControl = 0;
            nSelectedIndex = Get_FindListIndex(53);
            Remove_SelectedOptionList(nSelectedIndex);
            if (CheckBox_OSD_All.IsChecked == true || CheckBox_OSD_No.IsChecked == true) {
                Call_Remove_SelectedOption();
            }
            Set_DLL_DBImage("53", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// OSD No maps to tag and code 54 on control 1 of group 17.
        /// </summary>
        private void CheckBox_OSD_No_Checked(object sender, System.Windows.RoutedEventArgs e) {
            string StrBtnName = "[" + TreeView_OSD.DataContext.ToString() + "] " + CheckBox_OSD_No.DataContext.ToString();
            nGroup = 17;
            nControl = 1;
            mainWindow.Button_SelectedOption(StrBtnName, CheckBox_OSD_No, TreeView_OSD);
            nSelectList.Add(54);
            nSelectedCount++;
            Set_DLL_DBImage("54", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Removes tag 54 and switches code 54 off on control 1, calling Call_Remove_SelectedOption
        /// only if OSD Yes or All is still checked.
        /// </summary>
        private void CheckBox_OSD_No_Unchecked(object sender, System.Windows.RoutedEventArgs e) {
            nGroup = 17;
            nControl = 1;
            nSelectedIndex = Get_FindListIndex(54);
            Remove_SelectedOptionList(nSelectedIndex);
            if (CheckBox_OSD_Yes.IsChecked == true || CheckBox_OSD_All.IsChecked == true) {
                Call_Remove_SelectedOption();
            }
            Set_DLL_DBImage("54", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// Same pattern as OSD in group 18: the All box records tag 155 and switches on codes 55
        /// (control 0) and 56 (control 1).
        /// </summary>
        private void CheckBox_MD_All_Checked(object sender, System.Windows.RoutedEventArgs e) {
            string StrBtnName = "[" + TreeView_MD.DataContext.ToString() + "] " + CheckBox_MD_All.DataContext.ToString();
            nGroup = 18;
            mainWindow.Button_SelectedOption(StrBtnName, CheckBox_MD_All, TreeView_MD);
            nSelectList.Add(155);
            nSelectedCount++;
            nControl = 0;
            Set_DLL_DBImage("55", nGroup, nControl, true, 0);
            nControl = 1;
            Set_DLL_DBImage("56", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Removes tag 155 and switches off both MD codes; Call_Remove_SelectedOption runs only if
        /// MD Yes or No is still checked.
        /// </summary>
        private void CheckBox_MD_All_Unchecked(object sender, System.Windows.RoutedEventArgs e) {
            nGroup = 18;
            nSelectedIndex = Get_FindListIndex(155);
            Remove_SelectedOptionList(nSelectedIndex);
            if (CheckBox_MD_Yes.IsChecked == true || CheckBox_MD_No.IsChecked == true) {
                Call_Remove_SelectedOption();
            }
            nControl = 0;
            Set_DLL_DBImage("55", nGroup, nControl, false, 0);
            nControl = 1;
            Set_DLL_DBImage("56", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// MD Yes records tag 55 and switches on code 55 on control 0.
        /// </summary>
        private void CheckBox_MD_Yes_Checked(object sender, System.Windows.RoutedEventArgs e) {
            string StrBtnName = "[" + TreeView_MD.DataContext.ToString() + "] " + CheckBox_MD_Yes.DataContext.ToString();
            nGroup = 18;
            nControl = 0;
            mainWindow.Button_SelectedOption(StrBtnName, CheckBox_MD_Yes, TreeView_MD);
            nSelectList.Add(55);
            nSelectedCount++;
            Set_DLL_DBImage("55", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Removes tag 55 and switches off code 55; Call_Remove_SelectedOption runs only if MD All
        /// or No is still checked.
        /// </summary>
        private void CheckBox_MD_Yes_Unchecked(object sender, System.Windows.RoutedEventArgs e) {
            nGroup = 18;
            nControl = 0;
            nSelectedIndex = Get_FindListIndex(55);
            Remove_SelectedOptionList(nSelectedIndex);
            if (CheckBox_MD_All.IsChecked == true || CheckBox_MD_No.IsChecked == true) {
                Call_Remove_SelectedOption();
            }
            Set_DLL_DBImage("55", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// MD No records tag 56 and switches on code 56 on control 1.
        /// </summary>
        private void CheckBox_MD_No_Checked(object sender, System.Windows.RoutedEventArgs e) {
            string StrBtnName = "[" + TreeView_MD.DataContext.ToString() + "] " + CheckBox_MD_No.DataContext.ToString();
            nGroup = 18;
            nControl = 1;
            mainWindow.Button_SelectedOption(StrBtnName, CheckBox_MD_No, TreeView_MD);
            nSelectList.Add(56);
            nSelectedCount++;
            Set_DLL_DBImage("56", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Removes tag 56 and switches off code 56; Call_Remove_SelectedOption runs only if MD Yes
        /// or All is still checked.
        /// </summary>
        private void CheckBox_MD_No_Unchecked(object sender, System.Windows.RoutedEventArgs e) {
            nGroup = 18;
            nControl = 1;
            nSelectedIndex = Get_FindListIndex(56);
            Remove_SelectedOptionList(nSelectedIndex);
            if (CheckBox_MD_Yes.IsChecked == true || CheckBox_MD_All.IsChecked == true) {
                Call_Remove_SelectedOption();
            }
            Set_DLL_DBImage("56", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// Same pattern in group 19: the PM All box records tag 157 and switches on codes 57
        /// (control 0) and 58 (control 1).
        /// </summary>
        private void CheckBox_PM_All_Checked(object sender, System.Windows.RoutedEventArgs e) {
            string StrBtnName = "[" + TreeView_PM.DataContext.ToString() + "] " + CheckBox_PM_All.DataContext.ToString();
            nGroup = 19;
            mainWindow.Button_SelectedOption(StrBtnName, CheckBox_PM_All, TreeView_PM);
            nSelectList.Add(157);
            nSelectedCount++;
            nControl = 0;
            Set_DLL_DBImage("57", nGroup, nControl, true, 0);
            nControl = 1;
            Set_DLL_DBImage("58", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Removes tag 157 and switches off both PM codes; Call_Remove_SelectedOption runs only if
        /// PM Yes or No is still checked.
        /// </summary>
        private void CheckBox_PM_All_Unchecked(object sender, System.Windows.RoutedEventArgs e) {
            nGroup = 19;
            nSelectedIndex = Get_FindListIndex(157);
            Remove_SelectedOptionList(nSelectedIndex);
            if (CheckBox_PM_Yes.IsChecked == true || CheckBox_PM_No.IsChecked == true) {
                Call_Remove_SelectedOption();
            }
            nControl = 0;
            Set_DLL_DBImage("57", nGroup, nControl, false, 0);
            nControl = 1;
            Set_DLL_DBImage("58", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// PM Yes records tag 57 and switches on code 57 on control 0.
        /// </summary>
        private void CheckBox_PM_Yes_Checked(object sender, System.Windows.RoutedEventArgs e) {
            string StrBtnName = "[" + TreeView_PM.DataContext.ToString() + "] " + CheckBox_PM_Yes.DataContext.ToString();
            nGroup = 19;
            nControl = 0;
            mainWindow.Button_SelectedOption(StrBtnName, CheckBox_PM_Yes, TreeView_PM);
            nSelectList.Add(57);
            nSelectedCount++;
            Set_DLL_DBImage("57", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Removes tag 57 and switches off code 57; Call_Remove_SelectedOption runs only if PM All
        /// or No is still checked.
        /// </summary>
        private void CheckBox_PM_Yes_Unchecked(object sender, System.Windows.RoutedEventArgs e) {
            nGroup = 19;
            nControl = 0;
            nSelectedIndex = Get_FindListIndex(57);
            Remove_SelectedOptionList(nSelectedIndex);
            if (CheckBox_PM_All.IsChecked == true || CheckBox_PM_No.IsChecked == true) {
                Call_Remove_SelectedOption();
            }
            Set_DLL_DBImage("57", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// PM No records tag 58 and switches on code 58 on control 1.
        /// </summary>
        private void CheckBox_PM_No_Checked(object sender, System.Windows.RoutedEventArgs e) {
            string StrBtnName = "[" + TreeView_PM.DataContext.ToString() + "] " + CheckBox_PM_No.DataContext.ToString();
            nGroup = 19;
            nControl = 1;
            mainWindow.Button_SelectedOption(StrBtnName, CheckBox_PM_No, TreeView_PM);
            nSelectList.Add(58);
            nSelectedCount++;
            Set_DLL_DBImage("58", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Removes tag 58 and switches off code 58; Call_Remove_SelectedOption runs only if PM Yes
        /// or All is still checked.
        /// </summary>
        private void CheckBox_PM_No_Unchecked(object sender, System.Windows.RoutedEventArgs e) {
            nGroup = 19;
            nControl = 1;
            nSelectedIndex = Get_FindListIndex(58);
            Remove_SelectedOptionList(nSelectedIndex);
            if (CheckBox_PM_Yes.IsChecked == true || CheckBox_PM_All.IsChecked == true) {
                Call_Remove_SelectedOption();
            }
            Set_DLL_DBImage("58", nGroup, nControl, false, 0);
        }

        // Filter events
        private void EditBox_FocalLenth_Min_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e) {
            nGroup = 24;
            nControl = 0;
            // Back, BrowserBack, Left, Right and Delete are never filtered. For any other key,
            // setting e.Handled to true stops it from reaching the text box.
            if (e.Key != Key.BrowserBack && e.Key != Key.Back && e.Key != Key.Left && e.Key != Key.Right && e.Key != Key.Delete) {
                // Only digit keys (main row and numpad) are let through
                e.Handled = (e.Key < Key.NumPad0 || e.Key > Key.NumPad9) && (e.Key < Key.D0 || e.Key > Key.D9);
            }
        }

        private void EditBox_FocalLenth_Max_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e) {
            nGroup = 24;
            nControl = 0;
            // Same key filter as the minimum box. Shift plus a digit still reports a digit key, so
            // a symbol can get through; TextChanged then treats it as 0.
            if (e.Key != Key.BrowserBack && e.Key != Key.Back && e.Key != Key.Left && e.Key != Key.Right && e.Key != Key.Delete) {
                // Only digit keys (main row and numpad) are let through
                e.Handled = (e.Key < Key.NumPad0 || e.Key > Key.NumPad9) && (e.Key < Key.D0 || e.Key > Key.D9);
            }
        }

        // Text changed event
        private void EditBox_FocalLenth_Min_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e) {
            // Returns early until bLoadCheck is true, so text set while the control is loading
            // adds no selection.
            if (bLoadCheck == false) { return; }
            string StrBtnName;
            double convert_tempnum;
            strMinNum = EditBox_FocalLenth_Min.Text;
            convert_tempnum = 0;
            nGroup = 24;
            nControl = 0;
            // An empty box is read as "0", so clearing the box takes the zero branch below and
            // removes the focal-length entry.
            if (EditBox_FocalLenth_Min.Text == "") {
                strMinNum = "0";
            }
            // Texts longer than three characters are skipped entirely, so the largest value
            // handled is 999. An empty box, or text that is not a number (Shift with a digit key
            // gives a symbol), counts as "0"; "035" converts to 35.
            if (strMinNum.Length <= 3) {
                double.TryParse(strMinNum, out convert_tempnum);
                // The label shows the raw text of both boxes, e.g. "[group] 5 mm to 50 mm", so the
                // button reflects whatever the other box currently holds.
                StrBtnName = "[" + TreeView_FocalLenth.DataContext.ToString() + "] "
                       + EditBox_FocalLenth_Min.Text + " mm to " + EditBox_FocalLenth_Max.Text + " mm";
                // Zero means no focal-length filter: tag 39 is removed. A DataContext of "true"
                // acts as a string flag that chooses between removing the button and resetting
                // both boxes to "0" with both controls switched off. Assigning Text here can raise
                // TextChanged on both boxes again before the flag is set back to "false".
                if (convert_tempnum == 0) {
                    nSelectedIndex = Get_FindListIndex(39);
                    Remove_SelectedOptionList(nSelectedIndex);
                    if (EditBox_FocalLenth_Min.DataContext != "true") {
                        Remove_Button_SelectedOption(nSelectedIndex);
                    } else {
                        EditBox_FocalLenth_Min.Text = "0";
                        EditBox_FocalLenth_Max.Text = "0";
                        nControl = 0;
                        Set_DLL_DBImage("39", nGroup, nControl, false, 0);
                        nControl = 1;
                        Set_DLL_DBImage("39", nGroup, nControl, false, 0);
                    }
                    // Uses the current nControl, which is 0 when the button was removed and 1
                    // after the reset branch, and passes the parsed value 0.
                    Set_DLL_DBImage("39", nGroup, nControl, false, convert_tempnum);
                    EditBox_FocalLenth_Min.DataContext = "false";
                } else {
                    // Any earlier tag 39 and its button are removed before the new ones are added,
                    // so each edit leaves one focal-length entry. Typing "12" switches on code
                    // "39" with control 0 and value 12.
                    nSelectedIndex = Get_FindListIndex(39);
                    Remove_SelectedOptionList(nSelectedIndex);
                    Remove_Button_SelectedOption(nSelectedIndex);
                    mainWindow.Button_SelectedOption(StrBtnName, EditBox_FocalLenth_Min, TreeView_FocalLenth);
                    nSelectList.Add(39);
                    nSelectedCount++;
                    Set_DLL_DBImage("39", nGroup, nControl, true, convert_tempnum);
                    EditBox_FocalLenth_Min.DataContext = "false";
                }
            }
            // Leaves nControl at 0, the minimum box's slot, for whatever reads the field next.
            nControl = 0;
        }

        private void EditBox_FocalLenth_Max_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e) {
            if (bLoadCheck == false) { return; }
            string StrBtnName;
            double convert_tempnum;
            strMaxNum = EditBox_FocalLenth_Max.Text;
            // The label is built before the empty check, so a cleared maximum box shows as "... mm
            // to  mm" only if that label is used. It is used only in the non-zero branch, where
            // the text is not empty.
            StrBtnName = "[" + TreeView_FocalLenth.DataContext.ToString() + "] "
                        + EditBox_FocalLenth_Min.Text + " mm to " + EditBox_FocalLenth_Max.Text + " mm";
            convert_tempnum = 0;
            nGroup = 24;
            nControl = 1;
            if (EditBox_FocalLenth_Max.Text == "") {
                strMaxNum = "0";
            }
            // Same three-character limit and zero handling as the minimum box, but on control 1.
            // Both boxes share tag 39, so an edit in either box replaces the single focal-length
            // entry.
            if (strMaxNum.Length <= 3) {
                double.TryParse(strMaxNum, out convert_tempnum);
                if (convert_tempnum == 0) {
                    nSelectedIndex = Get_FindListIndex(39);
                    Remove_SelectedOptionList(nSelectedIndex);
                    if (EditBox_FocalLenth_Max.DataContext != "true") {
                        Remove_Button_SelectedOption(nSelectedIndex);
                    } else {
                        EditBox_FocalLenth_Max.Text = "0";
                        EditBox_FocalLenth_Min.Text = "0";
                        nControl = 0;
                        Set_DLL_DBImage("39", nGroup, nControl, false, 0);
                        nControl = 1;
                        Set_DLL_DBImage("39", nGroup, nControl, false, 0);
                    }
                    Set_DLL_DBImage("39", nGroup, nControl, false, convert_tempnum);
                    EditBox_FocalLenth_Max.DataContext = "false";
                } else {
                    nSelectedIndex = Get_FindListIndex(39);
                    Remove_SelectedOptionList(nSelectedIndex);
                    Remove_Button_SelectedOption(nSelectedIndex);
                    mainWindow.Button_SelectedOption(StrBtnName, EditBox_FocalLenth_Max, TreeView_FocalLenth);
                    nSelectList.Add(39);
                    nSelectedCount++;
                    Set_DLL_DBImage("39", nGroup, nControl, true, convert_tempnum);
                    EditBox_FocalLenth_Max.DataContext = "false";
                }
            }
            // Leaves nControl at 1, the maximum box's slot.
            nControl = 1;
        }

        // Slider Control Event

        // Filter event (arrow, page, Home/End keys)
        private void Slider_Lux_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e) {
            // e.Handled becomes true for the arrow, page and Home/End keys, so the value changes
            // only by mouse: ValueChanged updates the text but adds no tag; only PreviewMouseUp
            // adds one.
            if (e.Key == Key.Left || e.Key == Key.Right || e.Key == Key.Up || e.Key == Key.Down ||
                e.Key == Key.PageUp || e.Key == Key.PageDown || e.Key == Key.Home || e.Key == Key.End) e.Handled = true;
        }

        // Move Silder Bar
        private void Slider_Lux_ValueChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<double> e) {
            // Ignores value changes until bLoadCheck is true.
            if (bLoadCheck == false) {
                return;
            } else {
                // The "0.#" format keeps at most one decimal, so a value of 12.46 displays as "0 ~
                // 12.5". DataContext holds the same untranslated text.
                TextBox_lux_Value.Text = "0 ~ " + Slider_Lux.Value.ToString("0.#");
                TextBox_lux_Value.DataContext = "0 ~ " + Slider_Lux.Value.ToString("0.#");
                TextBox_lux.Text = "lux";
                // A value of 1 while the slider's DataContext flag is "true" is treated as no
                // selection. The text becomes the translated "Not Selected", tag 44 is removed,
                // and code 44 is switched off with value 2. Setting the flag to "false" keeps this
                // from repeating until the flag is set again.
                if (Slider_Lux.Value == 1 && Slider_Lux.DataContext == "true") {
                    nGroup = 25;
                    nControl = 0;
                    TextBox_lux_Value.Text = MultilingualOperation.GetTransText("Not Selected");
                    TextBox_lux_Value.DataContext = ("Not Selected");
                    TextBox_lux.Text = "";
                    nSelectedIndex = Get_FindListIndex(44);
                    Remove_SelectedOptionList(nSelectedIndex);
                    Set_DLL_DBImage("44", nGroup, nControl, false, 2);
                    Slider_Lux.DataContext = "false";
                }
            }
        }

        // Click Silder Bar Event
        private void Slider_Lux_PreviewMouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            // Rounds the value through the "0.#" string, so 3.14 becomes "3.1" and then 3.1.
            // Formatting and parsing both use the current culture, so the round trip stays
            // consistent.
            double convert_tempnum = Convert.ToDouble(Slider_Lux.Value.ToString("0.#"));
            string StrBtnName = "[" + TreeView_Illumination.DataContext.ToString()
                                      + "] 0 ~ " + Slider_Lux.Value.ToString("0.#") + " lux";
            nGroup = 25;
            nControl = 0;
            nSelectedIndex = Get_FindListIndex(44);
            Remove_SelectedOptionList(nSelectedIndex);
            // The old button is removed only when the flag is not "true". Tag 44 is always removed
            // first, so the new tag replaces it rather than adding a second entry.
            if (Slider_Lux.DataContext != "true") {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            mainWindow.Button_SelectedOption(StrBtnName, Slider_Lux, TreeView_Illumination);
            nSelectList.Add(44);
            nSelectedCount++;
            // Switches on code "44" in group 25 with the rounded value. The flag is set to "false"
            // afterwards, so later releases remove and re-add the button.
            Set_DLL_DBImage("44", nGroup, nControl, true, convert_tempnum);
            Slider_Lux.DataContext = "false";
        }

        // Reset all options to their defaults
        public void RemoveAll() {
            // Restores the default view: only the fundamental section is expanded, and every type
            // box is checked. Every other option box is unchecked and its tree collapsed. Changing
            // IsChecked raises the Checked and Unchecked events, so any handlers attached to these
            // boxes run as each line executes, adding or removing their tags and codes.
            Expander_Fundamental.IsExpanded = true;
            Expander_Hardware.IsExpanded = false;
            Expander_Lens_Imageing.IsExpanded = false;
            Expander_System.IsExpanded = false;
            TreeView_Type.IsExpanded = true;
            CheckBox_AllType.IsChecked = true;
            CheckBox_Box.IsChecked = true;
            CheckBox_Dome.IsChecked = true;
            CheckBox_PTZ.IsChecked = true;
            CheckBox_HDSDI.IsChecked = true;
            CheckBox_UTP.IsChecked = true;
            CheckBox_Thermal.IsChecked = true;
            TreeView_DN.IsExpanded = false;
            CheckBox_DN_All.IsChecked = false;
            CheckBox_IR.IsChecked = false;
            CheckBox_SW.IsChecked = false;
            CheckBox_No.IsChecked = false;
            TreeView_WDR.IsExpanded = false;
            RadioBox_WDR_All.IsChecked = false;
            RadioBox_WDR_Yes.IsChecked = false;
            RadioBox_WDR_No.IsChecked = false;
            TreeView_Outdoor.IsExpanded = false;
            CheckBox_Outdoor_All.IsChecked = false;
            CheckBox_Outdoor_In.IsChecked = false;
            CheckBox_Outdoor_IP66.IsChecked = false;
            CheckBox_Outdoor_IP68.IsChecked = false;
            TreeView_Vendal.IsExpanded = false;
            RadioBox_Vendal_All.IsChecked = false;
            RadioBox_Vendal_Yes.IsChecked = false;
            RadioBox_Vendal_No.IsChecked = false;
            TreeView_Builtin.IsExpanded = false;
            CheckBox_Builtin_All.IsChecked = false;
            Radio_Builtin_Yes.IsChecked = false;
            Radio_Builtin_No.IsChecked = false;
            TreeView_RS485.IsExpanded = false;
            CheckBox_RS485_All.IsChecked = false;
            Radio_RS485_Yes.IsChecked = false;
            Radio_RS485_No.IsChecked = false;
            TreeView_AlarmIn.IsExpanded = false;
            CheckBox_AlarmIn_All.IsChecked = false;
            CheckBox_AlarmIn_1.IsChecked = false;
            CheckBox_AlarmIn_2.IsChecked = false;
            CheckBox_AlarmIn_3.IsChecked = false;
            CheckBox_AlarmIn_4.IsChecked = false;
            CheckBox_AlarmIn_8.IsChecked = false;
            CheckBox_AlarmIn_No.IsChecked = false;
            TreeView_Alarmout.IsExpanded = false;
            Radio_Alarmout_All.IsChecked = false;
            Radio_Alarmout_1.IsChecked = false;
            Radio_Alarmout_2.IsChecked = false;
            Radio_Alarmout_3.IsChecked = false;
            Radio_Alarmout_4.IsChecked = false;
            Radio_Alarmout_No.IsChecked = false;
            TreeView_Power.IsExpanded = false;
            CheckBox_Power_All.IsChecked = false;
            CheckBox_Power_12VDC.IsChecked = false;
            CheckBox_Power_24VAC.IsChecked = false;
            CheckBox_Power_28VAC.IsChecked = false;
            CheckBox_Power_230VAC.IsChecked = false;
            TreeView_SensorSize.IsExpanded = false;
            CheckBox_SensorSize_All.IsChecked = false;
            CheckBox_SensorSize_2.IsChecked = false;
            CheckBox_SensorSize_3.IsChecked = false;
            CheckBox_SensorSize_4.IsChecked = false;
            CheckBox_SensorSize_QVGA.IsChecked = false;
            TreeView_BuiltinLens.IsExpanded = false;
            Radio_BuiltinLens_All.IsChecked = false;
            Radio_BuiltinLens_Yes.IsChecked = false;
            Radio_BuiltinLens_No.IsChecked = false;
            TreeView_FocusType.IsExpanded = false;
            CheckBox_FocusType_All.IsChecked = false;
            CheckBox_FocusType_FL.IsChecked = false;
            CheckBox_FocusType_VL.IsChecked = false;
            CheckBox_FocusType_No.IsChecked = false;
            TreeView_OZR.IsExpanded = false;
            CheckBox_OZR_All.IsChecked = false;
            CheckBox_OZR_12x.IsChecked = false;
            CheckBox_OZR_13to20x.IsChecked = false;
            CheckBox_OZR_21to37x.IsChecked = false;
            CheckBox_OZR_38higher.IsChecked = false;
            CheckBox_OZR_No.IsChecked = false;
            TreeView_Communication.IsExpanded = false;
            Radio_ONVIF_All.IsChecked = false;
            Radio_ONVIF_Coaxial.IsChecked = false;
            Radio_ONVIF_RS485.IsChecked = false;
            Radio_ONVIF_None.IsChecked = false;
            TreeView_3PP.IsExpanded = false;
            CheckBox_3PP_All.IsChecked = false;
            CheckBox_3PP_RS485.IsChecked = false;
            CheckBox_3PP_Coaxial.IsChecked = false;
            CheckBox_3PP_None.IsChecked = false;
            TreeView_AT.IsExpanded = false;
            // Each group clears its All box before its Yes and No boxes. The Unchecked handlers
            // above call Call_Remove_SelectedOption only while a sibling is still checked, so this
            // order decides which of those calls happen.
            CheckBox_AT_All.IsChecked = false;
            CheckBox_AT_Yes.IsChecked = false;
            CheckBox_AT_No.IsChecked = false;
            TreeView_OSD.IsExpanded = false;
            CheckBox_OSD_All.IsChecked = false;
            CheckBox_OSD_Yes.IsChecked = false;
            CheckBox_OSD_No.IsChecked = false;
            TreeView_MD.IsExpanded = false;
            CheckBox_MD_All.IsChecked = false;
            CheckBox_MD_Yes.IsChecked = false;
            CheckBox_MD_No.IsChecked = false;
            TreeView_PM.IsExpanded = false;
            CheckBox_PM_All.IsChecked = false;
            CheckBox_PM_Yes.IsChecked = false;
            CheckBox_PM_No.IsChecked = false;
            TreeView_FocalLenth.IsExpanded = false;
            // Setting both boxes to "0" goes through the TextChanged handlers once bLoadCheck is
            // true, taking their zero branch for tag 39.
            EditBox_FocalLenth_Min.Text = "0";
            EditBox_FocalLenth_Max.Text = "0";
            TreeView_Illumination.IsExpanded = false;
            // If the slider is not already at 1, the assignment two lines below raises
            // ValueChanged. Its text update then runs after these two lines, and it restores "Not
            // Selected" only when the slider's flag is "true".
            TextBox_lux_Value.Text = MultilingualOperation.GetTransText("Not Selected");
            TextBox_lux.Text = "";
            Slider_Lux.Value = 1;
            nGroup = 25;
            nControl = 0;
            // Switches off code "44" in group 25 on control 0, passing the reset slider value of
            // 1.
            Set_DLL_DBImage("44", nGroup, nControl, false, Slider_Lux.Value);
        }
    }
}

#pragma warning restore 1591
