/*
 * Keeps this set of option controls in step with a list of selected option codes, a row of
 * selected-option buttons on mainWindow, and Set_DLL_DBImage. The groups covered are one alarm-in
 * box, alarm-out, power, sensor size and built-in lens. Each Checked handler builds a "[group]
 * option" label and sets the shared nGroup and nControl fields. It then adds the option's numeric
 * code to nSelectList and increments nSelectedCount. Each Unchecked handler finds that code again
 * and removes it. Each All control's Click handler pushes its state onto every child, and the All
 * control's CommandParameter decides which handler removes a child's button.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProductsSelector.App.UserControls
{
    /// <summary>
    /// ucSearchOption_AnalogCamera.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ucSearchOption_AnalogCamera : UserControl
    {
        /// <summary>
        /// Reverses the selection of alarm-in option 8, which uses group 7, control 5 and code 24.
        /// When bLoadCheck is set and All is checked, All is cleared, because not every option is
        /// on any more. That change is made in code, so All raises Unchecked but not Click, and the
        /// other alarm-in boxes keep their state.
        /// </summary>
        private void CheckBox_AlarmIn_8_Unchecked(object sender, RoutedEventArgs e)
        {
            if ((bLoadCheck) && CheckBox_AlarmIn_All.IsChecked == true)
            {
                CheckBox_AlarmIn_All.IsChecked = false;
            }

            nGroup = 7;
            nControl = 5;
            nSelectedIndex = Get_FindListIndex(24);
            Remove_SelectedOptionList(nSelectedIndex);

            // Only a bulk clear stores "false" in All's CommandParameter, so this direct button
            // removal runs during that path and is skipped after a single-box uncheck.
            if (CheckBox_AlarmIn_All.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            // Passes the same code as a string, while nSelectList holds it as an int.
            Set_DLL_DBImage("24", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// Copies the All control's new state onto the five alarm-out options. CommandParameter is
        /// written before the children change because each child's Unchecked handler reads it.
        /// Storing "false" makes those handlers remove their own buttons during this bulk clear.
        /// Click comes only from user interaction, so the code that clears All inside the Unchecked
        /// handlers never reaches this cascade.
        /// </summary>
        private void Radio_Alarmout_All_Click(object sender, RoutedEventArgs e)
        {
            if (Radio_Alarmout_All.IsChecked == true)
            {
                Radio_Alarmout_All.CommandParameter = "true";
                Radio_Alarmout_1.IsChecked = true;
                Radio_Alarmout_2.IsChecked = true;
                Radio_Alarmout_3.IsChecked = true;
                Radio_Alarmout_4.IsChecked = true;
                Radio_Alarmout_No.IsChecked = true;
            }
            else
            {
                Radio_Alarmout_All.CommandParameter = "false";
                Radio_Alarmout_1.IsChecked = false;
                Radio_Alarmout_2.IsChecked = false;
                Radio_Alarmout_3.IsChecked = false;
                Radio_Alarmout_4.IsChecked = false;
                Radio_Alarmout_No.IsChecked = false;
            }
        }

        /// <summary>
        /// IsChecked already holds the new state when Click is raised. So this removes the button
        /// only when the user turns this option off, which is the case the Unchecked handler skips
        /// while CommandParameter is still "true".
        /// </summary>
        private void Radio_Alarmout_1_Click(object sender, RoutedEventArgs e)
        {
            if (Radio_Alarmout_1.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        /// <summary>
        /// Same rule as option 1, for option 2.
        /// </summary>
        private void Radio_Alarmout_2_Click(object sender, RoutedEventArgs e)
        {
            if (Radio_Alarmout_2.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        /// <summary>
        /// Same rule as option 1, for option 3.
        /// </summary>
        private void Radio_Alarmout_3_Click(object sender, RoutedEventArgs e)
        {
            if (Radio_Alarmout_3.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        /// <summary>
        /// Same rule as option 1, for option 4.
        /// </summary>
        private void Radio_Alarmout_4_Click(object sender, RoutedEventArgs e)
        {
            if (Radio_Alarmout_4.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        /// <summary>
        /// Same rule as option 1, for the "No" option.
        /// </summary>
        private void Radio_Alarmout_No_Click(object sender, RoutedEventArgs e)
        {
            if (Radio_Alarmout_No.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        /// <summary>
        /// Selecting "No" registers code 61 at group 8, control 0. It comes before options 1 to 4,
        /// which use controls 1 to 4, but its code lies outside their 25 to 28 run.
        /// </summary>
        private void Radio_Alarmout_No_Checked(object sender, RoutedEventArgs e)
        {
            // Set back to "true" on every check in the group. A later single uncheck therefore
            // leaves button removal to the Click handler, and the value returns to "false" only
            // when All is cleared by a click.
            Radio_Alarmout_All.CommandParameter = "true";

            // The label reads "[group caption] option caption", built from the DataContext of the
            // tree view and of the option. Both must be non-null, or ToString throws a
            // NullReferenceException.
            string sSelectedValue = "[" + TreeView_Alarmout.DataContext.ToString() + "] " + Radio_Alarmout_No.DataContext.ToString();

            nGroup = 8;
            nControl = 0;
            mainWindow.Button_SelectedOption(sSelectedValue, Radio_Alarmout_No, TreeView_Alarmout);

            // Codes are appended without a duplicate check. The Unchecked handler finds this entry
            // again with Get_FindListIndex(61), and nSelectedCount rises by one for each Checked
            // event.
            nSelectList.Add(61);
            nSelectedCount++;

            // true marks the code as selected; the matching Unchecked handler repeats the call
            // with false.
            Set_DLL_DBImage("61", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Undoes Radio_Alarmout_No_Checked. With bLoadCheck set, a checked All is cleared in code,
        /// so All's Click cascade does not run and the other alarm-out options stay as they are.
        /// </summary>
        private void Radio_Alarmout_No_Unchecked(object sender, RoutedEventArgs e)
        {
            if ((bLoadCheck) && Radio_Alarmout_All.IsChecked == true)
            {
                Radio_Alarmout_All.IsChecked = false;
            }

            nGroup = 8;
            nControl = 0;
            // The index found for code 61 is passed to both the list removal and the button
            // removal.
            nSelectedIndex = Get_FindListIndex(61);
            Remove_SelectedOptionList(nSelectedIndex);

            // This runs only when All's Click handler stored "false" before unchecking every
            // child, which is the bulk path. After a single-option uncheck the value is still
            // "true" from a Checked handler, and that option's Click handler removes the button
            // through Call_Remove_SelectedOption instead. Either way, only one of the two removal
            // routes runs for a given uncheck.
            if (Radio_Alarmout_All.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("61", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// Option 1 maps to group 8, control 1 and code 25; options 2, 3 and 4 follow as controls 2
        /// to 4 with codes 26 to 28.
        /// </summary>
        private void Radio_Alarmout_1_Checked(object sender, RoutedEventArgs e)
        {
            Radio_Alarmout_All.CommandParameter = "true";

            string sSelectedValue = "[" + TreeView_Alarmout.DataContext.ToString() + "] " + Radio_Alarmout_1.DataContext.ToString();

            nGroup = 8;
            nControl = 1;
            mainWindow.Button_SelectedOption(sSelectedValue, Radio_Alarmout_1, TreeView_Alarmout);

            nSelectList.Add(25);
            nSelectedCount++;

            Set_DLL_DBImage("25", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Undoes the selection of code 25, following the same steps and the same CommandParameter
        /// rule as Radio_Alarmout_No_Unchecked.
        /// </summary>
        private void Radio_Alarmout_1_Unchecked(object sender, RoutedEventArgs e)
        {
            if ((bLoadCheck) && Radio_Alarmout_All.IsChecked == true)
            {
                Radio_Alarmout_All.IsChecked = false;
            }

            nGroup = 8;
            nControl = 1;
            nSelectedIndex = Get_FindListIndex(25);
            Remove_SelectedOptionList(nSelectedIndex);

            if (Radio_Alarmout_All.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("25", nGroup, nControl, false, 0);

        }

        /// <summary>
        /// Option 2 uses group 8, control 2 and code 26.
        /// </summary>
        private void Radio_Alarmout_2_Checked(object sender, RoutedEventArgs e)
        {

            Radio_Alarmout_All.CommandParameter = "true";

            string sSelectedValue = "[" + TreeView_Alarmout.DataContext.ToString() + "] " + Radio_Alarmout_2.DataContext.ToString();

            nGroup = 8;
            nControl = 2;
            mainWindow.Button_SelectedOption(sSelectedValue, Radio_Alarmout_2, TreeView_Alarmout);

            nSelectList.Add(26);
            nSelectedCount++;

            Set_DLL_DBImage("26", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Undoes the selection of code 26; the uncheck and CommandParameter rules are the same as
        /// for the other alarm-out options.
        /// </summary>
        private void Radio_Alarmout_2_Unchecked(object sender, RoutedEventArgs e)
        {
            if ((bLoadCheck) && Radio_Alarmout_All.IsChecked == true)
            {
                Radio_Alarmout_All.IsChecked = false;
            }

            nGroup = 8;
            nControl = 2;
            nSelectedIndex = Get_FindListIndex(26);
            Remove_SelectedOptionList(nSelectedIndex);

            if (Radio_Alarmout_All.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("26", nGroup, nControl, false, 0);

        }

        /// <summary>
        /// Option 3 uses group 8, control 3 and code 27.
        /// </summary>
        private void Radio_Alarmout_3_Checked(object sender, RoutedEventArgs e)
        {
            Radio_Alarmout_All.CommandParameter = "true";

            string sSelectedValue = "[" + TreeView_Alarmout.DataContext.ToString() + "] " + Radio_Alarmout_3.DataContext.ToString();

            nGroup = 8;
            nControl = 3;
            mainWindow.Button_SelectedOption(sSelectedValue, Radio_Alarmout_3, TreeView_Alarmout);

            nSelectList.Add(27);
            nSelectedCount++;

            Set_DLL_DBImage("27", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Undoes the selection of code 27, with the same rules as the other alarm-out options.
        /// </summary>
        private void Radio_Alarmout_3_Unchecked(object sender, RoutedEventArgs e)
        {
            if ((bLoadCheck) && Radio_Alarmout_All.IsChecked == true)
            {
                Radio_Alarmout_All.IsChecked = false;
            }

            nGroup = 8;
            nControl = 3;
            nSelectedIndex = Get_FindListIndex(27);
            Remove_SelectedOptionList(nSelectedIndex);

            if (Radio_Alarmout_All.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("27", nGroup, nControl, false, 0);

        }

        /// <summary>
        /// Option 4 uses group 8, control 4 and code 28.
        /// </summary>
        private void Radio_Alarmout_4_Checked(object sender, RoutedEventArgs e)
        {
            Radio_Alarmout_All.CommandParameter = "true";

            string sSelectedValue = "[" + TreeView_Alarmout.DataContext.ToString() + "] " + Radio_Alarmout_4.DataContext.ToString();

            nGroup = 8;
            nControl = 4;
            mainWindow.Button_SelectedOption(sSelectedValue, Radio_Alarmout_4, TreeView_Alarmout);

            nSelectList.Add(28);
            nSelectedCount++;

            Set_DLL_DBImage("28", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Undoes the selection of code 28, with the same rules as the other alarm-out options.
        /// </summary>
        private void Radio_Alarmout_4_Unchecked(object sender, RoutedEventArgs e)
        {
            if ((bLoadCheck) && Radio_Alarmout_All.IsChecked == true)
            {
                Radio_Alarmout_All.IsChecked = false;
            }

            nGroup = 8;
            nControl = 4;
            nSelectedIndex = Get_FindListIndex(28);
            Remove_SelectedOptionList(nSelectedIndex);

            if (Radio_Alarmout_All.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("28", nGroup, nControl, false, 0);

        }

        /// <summary>
        /// Same bulk pattern as the alarm-out All control, applied to the four power options.
        /// "false" is stored first so the children's Unchecked handlers remove their own buttons.
        /// </summary>
        private void CheckBox_Power_All_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_Power_All.IsChecked == true)
            {
                CheckBox_Power_All.CommandParameter = "true";
                CheckBox_Power_12VDC.IsChecked = true;
                CheckBox_Power_24VAC.IsChecked = true;
                CheckBox_Power_28VAC.IsChecked = true;
                CheckBox_Power_230VAC.IsChecked = true;
            }
            else
            {
                CheckBox_Power_All.CommandParameter = "false";
                CheckBox_Power_12VDC.IsChecked = false;
                CheckBox_Power_24VAC.IsChecked = false;
                CheckBox_Power_28VAC.IsChecked = false;
                CheckBox_Power_230VAC.IsChecked = false;
            }
        }

        /// <summary>
        /// Removes the 12VDC button only when the user's click has turned the box off.
        /// </summary>
        private void CheckBox_Power_12VDC_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_Power_12VDC.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        private void CheckBox_Power_24VAC_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_Power_24VAC.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        private void CheckBox_Power_28VAC_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_Power_28VAC.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        private void CheckBox_Power_230VAC_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_Power_230VAC.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        /// <summary>
        /// 12VDC uses group 9, control 0 and code 29. The codes in this group do not follow control
        /// order: 24VAC is 30, 28VAC is 65 and 230VAC is 64.
        /// </summary>
        private void CheckBox_Power_12VDC_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_Power_All.CommandParameter = "true";

            string sSelectedValue = "[" + TreeView_Power.DataContext.ToString() + "] " + CheckBox_Power_12VDC.DataContext.ToString();

            nGroup = 9;
            nControl = 0;
            mainWindow.Button_SelectedOption(sSelectedValue, CheckBox_Power_12VDC, TreeView_Power);

            nSelectList.Add(29);
            nSelectedCount++;

            Set_DLL_DBImage("29", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Undoes the selection of code 29. With bLoadCheck set, All is cleared in code, and the
        /// button is removed here only during a bulk clear.
        /// </summary>
        private void CheckBox_Power_12VDC_Unchecked(object sender, RoutedEventArgs e)
        {
            if ((bLoadCheck) && CheckBox_Power_All.IsChecked == true)
            {
                CheckBox_Power_All.IsChecked = false;
            }

            nGroup = 9;
            nControl = 0;
            nSelectedIndex = Get_FindListIndex(29);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_Power_All.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("29", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// Works on the 24VAC box despite the 24AC in its name, registering group 9, control 1 and
        /// code 30.
        /// </summary>
        private void CheckBox_Power_24AC_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_Power_All.CommandParameter = "true";

            string sSelectedValue = "[" + TreeView_Power.DataContext.ToString() + "] " + CheckBox_Power_24VAC.DataContext.ToString();

            nGroup = 9;
            nControl = 1;
            mainWindow.Button_SelectedOption(sSelectedValue, CheckBox_Power_24VAC, TreeView_Power);

            nSelectList.Add(30);
            nSelectedCount++;

            Set_DLL_DBImage("30", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Undoes the selection of code 30, with the same rules as the other power options.
        /// </summary>
        private void CheckBox_Power_24VAC_Unchecked(object sender, RoutedEventArgs e)
        {
            if ((bLoadCheck) && CheckBox_Power_All.IsChecked == true)
            {
                CheckBox_Power_All.IsChecked = false;
            }

            nGroup = 9;
            nControl = 1;
            nSelectedIndex = Get_FindListIndex(30);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_Power_All.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("30", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// 28VAC uses code 65 at control 2, so its Unchecked handler must look up 65 rather than
        /// the number after 30.
        /// </summary>
        private void CheckBox_Power_28AC_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_Power_All.CommandParameter = "true";

            string sSelectedValue = "[" + TreeView_Power.DataContext.ToString() + "] " + CheckBox_Power_28VAC.DataContext.ToString();

            nGroup = 9;
            nControl = 2;
            mainWindow.Button_SelectedOption(sSelectedValue, CheckBox_Power_28VAC, TreeView_Power);

            nSelectList.Add(65);
            nSelectedCount++;

            Set_DLL_DBImage("65", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Undoes the selection of code 65, with the same rules as the other power options.
        /// </summary>
        private void CheckBox_Power_28VAC_Unchecked(object sender, RoutedEventArgs e)
        {
            if ((bLoadCheck) && CheckBox_Power_All.IsChecked == true)
            {
                CheckBox_Power_All.IsChecked = false;
            }

            nGroup = 9;
            nControl = 2;
            nSelectedIndex = Get_FindListIndex(65);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_Power_All.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            Set_DLL_DBImage("65", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// 230VAC uses code 64 at control 3, one lower than the 28VAC code even though it comes
        /// later in the group.
        /// </summary>
        private void CheckBox_Power_230VAC_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_Power_All.CommandParameter = "true";

            string sSelectedValue = "[" + TreeView_Power.DataContext.ToString() + "] " + CheckBox_Power_230VAC.DataContext.ToString();

            nGroup = 9;
            nControl = 3;
            mainWindow.Button_SelectedOption(sSelectedValue, CheckBox_Power_230VAC, TreeView_Power);

            nSelectList.Add(64);
            nSelectedCount++;

            Set_DLL_DBImage("64", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Undoes the selection of code 64, with the same rules as the other power options.
        /// </summary>
        private void CheckBox_Power_230VAC_Unchecked(object sender, RoutedEventArgs e)
        {
            if ((bLoadCheck) && CheckBox_Power_All.IsChecked == true)
            {
                CheckBox_Power_All.IsChecked = false;
            }

            nGroup = 9;
            nControl = 3;
            nSelectedIndex = Get_FindListIndex(64);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_Power_All.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            Set_DLL_DBImage("64", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// Same bulk pattern over the four sensor-size options, with CommandParameter written
        /// before the children change.
        /// </summary>
        private void CheckBox_SensorSize_All_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_SensorSize_All.IsChecked == true)
            {
                CheckBox_SensorSize_All.CommandParameter = "true";
                CheckBox_SensorSize_2.IsChecked = true;
                CheckBox_SensorSize_3.IsChecked = true;
                CheckBox_SensorSize_4.IsChecked = true;
                CheckBox_SensorSize_QVGA.IsChecked = true;
            }
            else
            {
                CheckBox_SensorSize_All.CommandParameter = "false";
                CheckBox_SensorSize_2.IsChecked = false;
                CheckBox_SensorSize_3.IsChecked = false;
                CheckBox_SensorSize_4.IsChecked = false;
                CheckBox_SensorSize_QVGA.IsChecked = false;
            }
        }

        private void CheckBox_SensorSize_2_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_SensorSize_2.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        private void CheckBox_SensorSize_3_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_SensorSize_3.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        private void CheckBox_SensorSize_4_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_SensorSize_4.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        private void CheckBox_SensorSize_QVGA_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_SensorSize_QVGA.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        /// <summary>
        /// Sensor size uses group 10, with controls 0 to 3 and codes 31 to 34 in the same order for
        /// 2, 3, 4 and QVGA.
        /// </summary>
        private void CheckBox_SensorSize_2_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_SensorSize_All.CommandParameter = "true";

            string sSelectedValue = "[" + TreeView_SensorSize.DataContext.ToString() + "] " + CheckBox_SensorSize_2.DataContext.ToString();

            nGroup = 10;
            nControl = 0;
            mainWindow.Button_SelectedOption(sSelectedValue, CheckBox_SensorSize_2, TreeView_SensorSize);

            nSelectList.Add(31);
            nSelectedCount++;

            Set_DLL_DBImage("31", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Undoes the selection of code 31, with the same rules as the other groups.
        /// </summary>
        private void CheckBox_SensorSize_2_Unchecked(object sender, RoutedEventArgs e)
        {
            if ((bLoadCheck) && CheckBox_SensorSize_All.IsChecked == true)
            {
                CheckBox_SensorSize_All.IsChecked = false;
            }

            nGroup = 10;
            nControl = 0;
            nSelectedIndex = Get_FindListIndex(31);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_SensorSize_All.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("31", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// Sensor size 3 uses group 10, control 1 and code 32.
        /// </summary>
        private void CheckBox_SensorSize_3_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_SensorSize_All.CommandParameter = "true";

            string sSelectedValue = "[" + TreeView_SensorSize.DataContext.ToString() + "] " + CheckBox_SensorSize_3.DataContext.ToString();

            nGroup = 10;
            nControl = 1;
            mainWindow.Button_SelectedOption(sSelectedValue, CheckBox_SensorSize_3, TreeView_SensorSize);

            nSelectList.Add(32);
            nSelectedCount++;

            Set_DLL_DBImage("32", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Undoes the selection of code 32, with the same rules as the other groups.
        /// </summary>
        private void CheckBox_SensorSize_3_Unchecked(object sender, RoutedEventArgs e)
        {
            if ((bLoadCheck) && CheckBox_SensorSize_All.IsChecked == true)
            {
                CheckBox_SensorSize_All.IsChecked = false;
            }

            nGroup = 10;
            nControl = 1;
            nSelectedIndex = Get_FindListIndex(32);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_SensorSize_All.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("32", nGroup, nControl, false, 0);

        }

        /// <summary>
        /// Sensor size 4 uses group 10, control 2 and code 33.
        /// </summary>
        private void CheckBox_SensorSize_4_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_SensorSize_All.CommandParameter = "true";

            string sSelectedValue = "[" + TreeView_SensorSize.DataContext.ToString() + "] " + CheckBox_SensorSize_4.DataContext.ToString();

            nGroup = 10;
            nControl = 2;
            mainWindow.Button_SelectedOption(sSelectedValue, CheckBox_SensorSize_4, TreeView_SensorSize);

            nSelectList.Add(33);
            nSelectedCount++;

            Set_DLL_DBImage("33", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Undoes the selection of code 33, with the same rules as the other groups.
        /// </summary>
        private void CheckBox_SensorSize_4_Unchecked(object sender, RoutedEventArgs e)
        {
            if ((bLoadCheck) && CheckBox_SensorSize_All.IsChecked == true)
            {
                CheckBox_SensorSize_All.IsChecked = false;
            }

            nGroup = 10;
            nControl = 2;
            nSelectedIndex = Get_FindListIndex(33);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_SensorSize_All.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("33", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// QVGA uses group 10, control 3 and code 34.
        /// </summary>
        private void CheckBox_SensorSize_QVGA_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_SensorSize_All.CommandParameter = "true";

            string sSelectedValue = "[" + TreeView_SensorSize.DataContext.ToString() + "] " + CheckBox_SensorSize_QVGA.DataContext.ToString();

            nGroup = 10;
            nControl = 3;
            mainWindow.Button_SelectedOption(sSelectedValue, CheckBox_SensorSize_QVGA, TreeView_SensorSize);

            nSelectList.Add(34);
            nSelectedCount++;

            Set_DLL_DBImage("34", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Undoes the selection of code 34, with the same rules as the other groups.
        /// </summary>
        private void CheckBox_SensorSize_QVGA_Unchecked(object sender, RoutedEventArgs e)
        {
            if ((bLoadCheck) && CheckBox_SensorSize_All.IsChecked == true)
            {
                CheckBox_SensorSize_All.IsChecked = false;
            }

            nGroup = 10;
            nControl = 3;
            nSelectedIndex = Get_FindListIndex(34);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_SensorSize_All.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            Set_DLL_DBImage("34", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// Unlike the other groups, All here is a selectable option with its own button and list
        /// code 135. It reports both image codes 35 and 36 as selected, at controls 0 and 1, which
        /// are the codes of Yes and No. nControl is assigned only for the two image calls below.
        /// </summary>
        private void Radio_BuiltinLens_All_Checked(object sender, RoutedEventArgs e)
        {
            string sSelectedValue = "[" + TreeView_BuiltinLens.DataContext.ToString() + "] " + Radio_BuiltinLens_All.DataContext.ToString();

            nGroup = 11;
            mainWindow.Button_SelectedOption(sSelectedValue, Radio_BuiltinLens_All, TreeView_BuiltinLens);

            nSelectList.Add(135);
            nSelectedCount++;

            nControl = 0;
            Set_DLL_DBImage("35", nGroup, nControl, true, 0);

            nControl = 1;
            Set_DLL_DBImage("36", nGroup, nControl, true, 0);

        }

        /// <summary>
        /// Removes code 135 and reports both image codes as deselected. There is no Click handler
        /// or CommandParameter test here. The button goes through Call_Remove_SelectedOption only
        /// when Yes or No is now checked, meaning the selection moved within the group rather than
        /// being cleared.
        /// </summary>
        private void Radio_BuiltinLens_All_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 11;
            nSelectedIndex = Get_FindListIndex(135);
            Remove_SelectedOptionList(nSelectedIndex);

            if (Radio_BuiltinLens_Yes.IsChecked == true || Radio_BuiltinLens_No.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }

            nControl = 0;
            Set_DLL_DBImage("35", nGroup, nControl, false, 0);

            nControl = 1;
            Set_DLL_DBImage("36", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// Yes uses group 11, control 0 and code 35. It sets All's CommandParameter like the other
        /// groups, though the lens Unchecked handlers here never read it.
        /// </summary>
        private void Radio_BuiltinLens_Yes_Checked(object sender, RoutedEventArgs e)
        {
            Radio_BuiltinLens_All.CommandParameter = "true";

            string sSelectedValue = "[" + TreeView_BuiltinLens.DataContext.ToString() + "] " + Radio_BuiltinLens_Yes.DataContext.ToString();

            nGroup = 11;
            nControl = 0;
            mainWindow.Button_SelectedOption(sSelectedValue, Radio_BuiltinLens_Yes, TreeView_BuiltinLens);

            nSelectList.Add(35);
            nSelectedCount++;

            Set_DLL_DBImage("35", nGroup, nControl, true, 0);

        }

        /// <summary>
        /// Drops code 35. The button is removed only if All or No is now checked, so moving between
        /// lens options removes the old button while the new option's Checked handler adds its own.
        /// </summary>
        private void Radio_BuiltinLens_Yes_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 11;
            nControl = 0;
            nSelectedIndex = Get_FindListIndex(35);
            Remove_SelectedOptionList(nSelectedIndex);

            if (Radio_BuiltinLens_All.IsChecked == true || Radio_BuiltinLens_No.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }

            Set_DLL_DBImage("35", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// No uses group 11, control 1 and code 36.
        /// </summary>
        private void Radio_BuiltinLens_No_Checked(object sender, RoutedEventArgs e)
        {
            Radio_BuiltinLens_All.CommandParameter = "true";

            string sSelectedValue = "[" + TreeView_BuiltinLens.DataContext.ToString() + "] " + Radio_BuiltinLens_No.DataContext.ToString();

            nGroup = 11;
            nControl = 1;
            mainWindow.Button_SelectedOption(sSelectedValue, Radio_BuiltinLens_No, TreeView_BuiltinLens);

            nSelectList.Add(36);
            nSelectedCount++;

            Set_DLL_DBImage("36", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Drops code 36. The button is removed only when Yes or All has taken over the selection.
        /// </summary>
        private void Radio_BuiltinLens_No_Unchecked(object sender, RoutedEventArgs e)
        {

            nGroup = 11;
            nControl = 1;
            nSelectedIndex = Get_FindListIndex(36);
            Remove_SelectedOptionList(nSelectedIndex);

            if (Radio_BuiltinLens_Yes.IsChecked == true || Radio_BuiltinLens_All.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }

            Set_DLL_DBImage("36", nGroup, nControl, false, 0);
        }
    }
}
