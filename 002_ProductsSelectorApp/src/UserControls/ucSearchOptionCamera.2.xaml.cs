/*
 * Event handlers for the camera search-option panel keep three things in step whenever an option
 * button changes: the entry shown through mainWindow.Button_SelectedOption, the numeric code list
 * nSelectList with its counter nSelectedCount, and the image state set through Set_DLL_DBImage for
 * a group number and a control slot. Each Checked handler builds a label "[tree caption] option
 * caption", appends its code and turns its image on. Each Unchecked handler finds that code with
 * Get_FindListIndex, removes the entry and turns the image off. The AVO, RS485 and SD options use
 * Yes/No/Any buttons, where Any gets its own code and lights both slots. The AlarmIn, Alarmout and
 * Power options have an Any control whose Click handler sets or clears every member and stores
 * "true" or "false" in its CommandParameter, and the member handlers read that flag to choose how
 * the shown entry is removed.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Brush = System.Windows.Media.Brush;
using WpfDemoControlLibrary;
using System.Resources;

namespace ProductsSelector.App.UserControls
{
    /// <summary>
    /// ucSearchOptionCamera.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ucSearchOptionCamera : UserControl
    {
        /// <summary>
        /// Clears the AVO Yes choice, which is group 9, slot 0 and code 29. The list entry is
        /// dropped first, then the shown entry if a sibling took over, and the image goes off last.
        /// </summary>
        private void Radio_AVO_Yes_Unchecked(object sender, RoutedEventArgs e)
        {
            // nGroup and nControl are shared fields that every handler overwrites, so they only
            // describe the button whose handler ran last.
            nGroup = 9;
            nControl = 0;
            // The same code that Radio_AVO_Yes_Checked appended is used here, so the position
            // found is this button's own entry. The result is kept in the shared field
            // nSelectedIndex.
            nSelectedIndex = Get_FindListIndex(29);
            Remove_SelectedOptionList(nSelectedIndex);
            // Call_Remove_SelectedOption runs only when another AVO button already reads checked,
            // which is what happens when the user switches within the option. If this button is
            // cleared from code with no sibling checked, only the list entry and the image are
            // dropped.
            if(Radio_AVO_Any.IsChecked == true || Radio_AVO_No.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }
            // The image code is the string form of the list code, "29" for 29. The false argument
            // switches it off.
            Set_DLL_DBImage("29", nGroup, nControl, false, 0);
        }
        /// <summary>
        /// Selects AVO No, which is group 9, slot 1 and code 30. If TreeView_AVO's DataContext
        /// prints "AVO" and the button's prints "No", the label becomes "[AVO] No".
        /// </summary>
        private void Radio_AVO_No_Checked(object sender, RoutedEventArgs e)
        {
            string strText = "[" + TreeView_AVO.DataContext.ToString() + "] " + Radio_AVO_No.DataContext.ToString();
            nGroup = 9;
            nControl = 1;
            // The label goes to the main window together with the button and its tree, so the
            // shown entry can be tied back to this control.
            mainWindow.Button_SelectedOption(strText, Radio_AVO_No, TreeView_AVO);
            // The code is appended and the counter raised together. The Unchecked handlers below
            // do not change nSelectedCount directly.
            nSelectList.Add(30);
            nSelectedCount++;
            Set_DLL_DBImage("30", nGroup, nControl, true, 0);
        }
        /// <summary>
        /// Mirror of Radio_AVO_No_Checked for code 30. A shown-entry removal happens only when Yes
        /// or Any already reads checked.
        /// </summary>
        private void Radio_AVO_No_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 9;
            nControl = 1;
            nSelectedIndex = Get_FindListIndex(30);
            Remove_SelectedOptionList(nSelectedIndex);
            if(Radio_AVO_Yes.IsChecked == true || Radio_AVO_Any.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }
            Set_DLL_DBImage("30", nGroup, nControl, false, 0);
        }
        /// <summary>
        /// RS485 Any adds one list entry with code 131 but switches on the images of both slots,
        /// "31" for slot 0 and "32" for slot 1. Because 131 differs from Yes's 31,
        /// Get_FindListIndex can tell the Any entry and the Yes entry apart.
        /// </summary>
        private void Radio_RS485_Any_Checked(object sender, RoutedEventArgs e)
        {
            string strText = "[" + TreeView_RS485.DataContext.ToString() + "] " + Radio_RS485_Any.DataContext.ToString();
            nGroup = 10;
            mainWindow.Button_SelectedOption(strText, Radio_RS485_Any, TreeView_RS485);
            nSelectList.Add(131);
            nSelectedCount++;
            // nControl is set to 0 and then 1 between the two image calls, so it holds 1 when the
            // handler returns.
            nControl = 0;
            Set_DLL_DBImage("31", nGroup, nControl, true, 0);
            nControl = 1;
            Set_DLL_DBImage("32", nGroup, nControl, true, 0);
        }
        /// <summary>
        /// Suppose Any was selected and the user picks Yes. WPF unchecks Any before it raises Yes's
        /// Checked event, so this handler runs first. It removes entry 131, calls
        /// Call_Remove_SelectedOption because Yes already reads checked, and turns "31" and "32"
        /// off. Radio_RS485_Yes_Checked then adds 31 and turns "31" back on.
        /// </summary>
        private void Radio_RS485_Any_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 10;
            // The lookup uses 131, the code Any appended, not the image codes 31 or 32.
            nSelectedIndex = Get_FindListIndex(131);
            Remove_SelectedOptionList(nSelectedIndex);
            if(Radio_RS485_Yes.IsChecked == true || Radio_RS485_No.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }
            // Both slot images go off, matching the two that Radio_RS485_Any_Checked turned on.
            nControl = 0;
            Set_DLL_DBImage("31", nGroup, nControl, false, 0);
            nControl = 1;
            Set_DLL_DBImage("32", nGroup, nControl, false, 0);
        }
        /// <summary>
        /// Selects RS485 Yes, which is group 10, slot 0 and code 31. Only the slot-0 image is lit,
        /// unlike Any.
        /// </summary>
        private void Radio_RS485_Yes_Checked(object sender, RoutedEventArgs e)
        {
            string strText = "[" + TreeView_RS485.DataContext.ToString() + "] " + Radio_RS485_Yes.DataContext.ToString();
            nGroup = 10;
            nControl = 0;
            mainWindow.Button_SelectedOption(strText, Radio_RS485_Yes, TreeView_RS485);
            nSelectList.Add(31);
            nSelectedCount++;
            Set_DLL_DBImage("31", nGroup, nControl, true, 0);
        }
        /// <summary>
        /// Clears RS485 Yes, removing entry 31 and turning image "31" off. The shown entry is
        /// removed only when Any or No already reads checked.
        /// </summary>
        private void Radio_RS485_Yes_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 10;
            nControl = 0;
            nSelectedIndex = Get_FindListIndex(31);
            Remove_SelectedOptionList(nSelectedIndex);
            if(Radio_RS485_Any.IsChecked == true || Radio_RS485_No.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }
            Set_DLL_DBImage("31", nGroup, nControl, false, 0);
        }
        /// <summary>
        /// Selects RS485 No, which is group 10, slot 1 and code 32.
        /// </summary>
        private void Radio_RS485_No_Checked(object sender, RoutedEventArgs e)
        {
            string strText = "[" + TreeView_RS485.DataContext.ToString() + "] " + Radio_RS485_No.DataContext.ToString();
            nGroup = 10;
            nControl = 1;
            mainWindow.Button_SelectedOption(strText, Radio_RS485_No, TreeView_RS485);
            nSelectList.Add(32);
            nSelectedCount++;
            Set_DLL_DBImage("32", nGroup, nControl, true, 0);
        }
        /// <summary>
        /// Clears RS485 No by code 32 and turns off only the slot-1 image.
        /// </summary>
        private void Radio_RS485_No_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 10;
            nControl = 1;
            nSelectedIndex = Get_FindListIndex(32);
            Remove_SelectedOptionList(nSelectedIndex);
            if(Radio_RS485_Yes.IsChecked == true || Radio_RS485_Any.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }
            Set_DLL_DBImage("32", nGroup, nControl, false, 0);
        }
        /// <summary>
        /// SD Any follows the RS485 Any layout in group 11. List code 133 stands for the pair of
        /// images "33" and "34".
        /// </summary>
        private void Radio_SD_Any_Checked(object sender, RoutedEventArgs e)
        {
            string strText = "[" + TreeView_SD.DataContext.ToString() + "] " + Radio_SD_Any.DataContext.ToString();
            nGroup = 11;
            mainWindow.Button_SelectedOption(strText, Radio_SD_Any, TreeView_SD);
            nSelectList.Add(133);
            nSelectedCount++;
            nControl = 0;
            Set_DLL_DBImage("33", nGroup, nControl, true, 0);
            nControl = 1;
            Set_DLL_DBImage("34", nGroup, nControl, true, 0);
        }
        /// <summary>
        /// The lookup uses 133, then both SD images go off. Call_Remove_SelectedOption runs only
        /// when Yes or No already reads checked.
        /// </summary>
        private void Radio_SD_Any_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 11;
            nSelectedIndex = Get_FindListIndex(133);
            Remove_SelectedOptionList(nSelectedIndex);
            if(Radio_SD_Yes.IsChecked == true || Radio_SD_No.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }
            nControl = 0;
            Set_DLL_DBImage("33", nGroup, nControl, false, 0);
            nControl = 1;
            Set_DLL_DBImage("34", nGroup, nControl, false, 0);
        }
        /// <summary>
        /// Selects SD Yes, which is group 11, slot 0 and code 33.
        /// </summary>
        private void Radio_SD_Yes_Checked(object sender, RoutedEventArgs e)
        {
            string strText = "[" + TreeView_SD.DataContext.ToString() + "] " + Radio_SD_Yes.DataContext.ToString();
            nGroup = 11;
            nControl = 0;
            mainWindow.Button_SelectedOption(strText, Radio_SD_Yes, TreeView_SD);
            nSelectList.Add(33);
            nSelectedCount++;
            Set_DLL_DBImage("33", nGroup, nControl, true, 0);
        }
        /// <summary>
        /// Clears SD Yes by code 33. Its image "33" goes off even if Any is being selected, and
        /// Any's Checked handler turns it back on.
        /// </summary>
        private void Radio_SD_Yes_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 11;
            nControl = 0;
            nSelectedIndex = Get_FindListIndex(33);
            Remove_SelectedOptionList(nSelectedIndex);
            if(Radio_SD_Any.IsChecked == true || Radio_SD_No.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }
            Set_DLL_DBImage("33", nGroup, nControl, false, 0);
        }
        /// <summary>
        /// Selects SD No, which is group 11, slot 1 and code 34.
        /// </summary>
        private void Radio_SD_No_Checked(object sender, RoutedEventArgs e)
        {
            string strText = "[" + TreeView_SD.DataContext.ToString() + "] " + Radio_SD_No.DataContext.ToString();
            nGroup = 11;
            nControl = 1;
            mainWindow.Button_SelectedOption(strText, Radio_SD_No, TreeView_SD);
            nSelectList.Add(34);
            nSelectedCount++;
            Set_DLL_DBImage("34", nGroup, nControl, true, 0);
        }
        /// <summary>
        /// Clears SD No by code 34 and turns off only the slot-1 image.
        /// </summary>
        private void Radio_SD_No_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 11;
            nControl = 1;
            nSelectedIndex = Get_FindListIndex(34);
            Remove_SelectedOptionList(nSelectedIndex);
            if(Radio_SD_Yes.IsChecked == true || Radio_SD_Any.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }
            Set_DLL_DBImage("34", nGroup, nControl, false, 0);
        }
        /// <summary>
        /// The AlarmIn Any box drives all five members. Click is raised only by user clicks, not
        /// when IsChecked is set from code, so the members' handlers never re-enter this method.
        /// The "true"/"false" string in CommandParameter acts as a flag that the member Unchecked
        /// handlers read.
        /// </summary>
        private void CheckBox_AlarmIn_Any_Click(object sender, RoutedEventArgs e)
        {
            if((bool)CheckBox_AlarmIn_Any.IsChecked)
            {
                // Each assignment below raises that member's Checked handler only if its state
                // actually changes, so boxes that are already checked add no second entry.
                CheckBox_AlarmIn_Any.CommandParameter = "true";
                CheckBox_AlarmIn_1.IsChecked = true;
                CheckBox_AlarmIn_2.IsChecked = true;
                CheckBox_AlarmIn_4.IsChecked = true;
                CheckBox_AlarmIn_8.IsChecked = true;
                CheckBox_AlarmIn_No.IsChecked = true;
            }
            else
            {
                // The flag is set to "false" before the members are cleared. Each member's
                // Unchecked handler therefore sees "false" and removes its shown entry itself
                // through Remove_Button_SelectedOption.
                CheckBox_AlarmIn_Any.CommandParameter = "false";
                CheckBox_AlarmIn_1.IsChecked = false;
                CheckBox_AlarmIn_2.IsChecked = false;
                CheckBox_AlarmIn_4.IsChecked = false;
                CheckBox_AlarmIn_8.IsChecked = false;
                CheckBox_AlarmIn_No.IsChecked = false;
            }
        }
        /// <summary>
        /// When the user clears this box, the toggle and its Unchecked handler run before Click is
        /// raised. Call_Remove_SelectedOption therefore follows the list cleanup. The cast turns
        /// the nullable IsChecked into a bool.
        /// </summary>
        private void CheckBox_AlarmIn_1_Click(object sender, RoutedEventArgs e)
        {
            if((bool)!CheckBox_AlarmIn_1.IsChecked)
            {
                Call_Remove_SelectedOption();
            }
        }
        private void CheckBox_AlarmIn_2_Click(object sender, RoutedEventArgs e)
        {
            if((bool)!CheckBox_AlarmIn_2.IsChecked)
            {
                Call_Remove_SelectedOption();
            }
        }
        private void CheckBox_AlarmIn_4_Click(object sender, RoutedEventArgs e)
        {
            if((bool)!CheckBox_AlarmIn_4.IsChecked)
            {
                Call_Remove_SelectedOption();
            }
        }
        private void CheckBox_AlarmIn_8_Click(object sender, RoutedEventArgs e)
        {
            if((bool)!CheckBox_AlarmIn_8.IsChecked)
            {
                Call_Remove_SelectedOption();
            }
        }
        private void CheckBox_AlarmIn_No_Click(object sender, RoutedEventArgs e)
        {
            if((bool)!CheckBox_AlarmIn_No.IsChecked)
            {
                Call_Remove_SelectedOption();
            }
        }
        /// <summary>
        /// Selecting any member sets the Any flag back to "true". This member is group 12, slot 0
        /// and code 35.
        /// </summary>
        private void CheckBox_AlarmIn_1_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_AlarmIn_Any.CommandParameter = "true";
            string strText = "[" + TreeView_AlarmIn.DataContext.ToString() + "] " + CheckBox_AlarmIn_1.DataContext.ToString();
            nGroup = 12;
            nControl = 0;
            mainWindow.Button_SelectedOption(strText, CheckBox_AlarmIn_1, TreeView_AlarmIn);
            nSelectList.Add(35);
            nSelectedCount++;
            Set_DLL_DBImage("35", nGroup, nControl, true, 0);
        }
        /// <summary>
        /// If bLoadCheck is set and Any is checked, clearing one member also clears Any. Because
        /// that change comes from code, Any's Click handler does not run and its flag stays "true".
        /// </summary>
        private void CheckBox_AlarmIn_1_Unchecked(object sender, RoutedEventArgs e)
        {
            if((bool)bLoadCheck && CheckBox_AlarmIn_Any.IsChecked == true)
            {
                CheckBox_AlarmIn_Any.IsChecked = false;
            }

            nGroup = 12;
            nControl = 0;
            nSelectedIndex = Get_FindListIndex(35);
            Remove_SelectedOptionList(nSelectedIndex);
            // Suppose the user clears Any: the flag is "false", so every member removes its own
            // shown entry here. Suppose the user clears only this box while Any is checked: the
            // flag stays "true", this step is skipped, and CheckBox_AlarmIn_1_Click calls
            // Call_Remove_SelectedOption afterwards.
            if(CheckBox_AlarmIn_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            Set_DLL_DBImage("35", nGroup, nControl, false, 0);
        }
        /// <summary>
        /// AlarmIn member for group 12, slot 1 and code 36. It marks the Any flag "true" like the
        /// others.
        /// </summary>
        private void CheckBox_AlarmIn_2_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_AlarmIn_Any.CommandParameter = "true";
            string strText = "[" + TreeView_AlarmIn.DataContext.ToString() + "] " + CheckBox_AlarmIn_2.DataContext.ToString();
            nGroup = 12;
            nControl = 1;
            mainWindow.Button_SelectedOption(strText, CheckBox_AlarmIn_2, TreeView_AlarmIn);
            nSelectList.Add(36);
            nSelectedCount++;
            Set_DLL_DBImage("36", nGroup, nControl, true, 0);
        }
        /// <summary>
        /// Same sequence as CheckBox_AlarmIn_1_Unchecked for code 36.
        /// </summary>
        private void CheckBox_AlarmIn_2_Unchecked(object sender, RoutedEventArgs e)
        {
            if((bool)bLoadCheck && CheckBox_AlarmIn_Any.IsChecked == true)
            {
                CheckBox_AlarmIn_Any.IsChecked = false;
            }
            nGroup = 12;
            nControl = 1;
            nSelectedIndex = Get_FindListIndex(36);
            Remove_SelectedOptionList(nSelectedIndex);
            if(CheckBox_AlarmIn_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            Set_DLL_DBImage("36", nGroup, nControl, false, 0);
        }
        /// <summary>
        /// AlarmIn member for group 12, slot 2 and code 37.
        /// </summary>
        private void CheckBox_AlarmIn_4_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_AlarmIn_Any.CommandParameter = "true";
            string strText = "[" + TreeView_AlarmIn.DataContext.ToString() + "] " + CheckBox_AlarmIn_4.DataContext.ToString();
            nGroup = 12;
            nControl = 2;
            mainWindow.Button_SelectedOption(strText, CheckBox_AlarmIn_4, TreeView_AlarmIn);
            nSelectList.Add(37);
            nSelectedCount++;
            Set_DLL_DBImage("37", nGroup, nControl, true, 0);
        }
        /// <summary>
        /// Same sequence as CheckBox_AlarmIn_1_Unchecked for code 37.
        /// </summary>
        private void CheckBox_AlarmIn_4_Unchecked(object sender, RoutedEventArgs e)
        {
            if((bool)bLoadCheck && CheckBox_AlarmIn_Any.IsChecked == true)
            {
                CheckBox_AlarmIn_Any.IsChecked = false;
            }
            nGroup = 12;
            nControl = 2;
            nSelectedIndex = Get_FindListIndex(37);
            Remove_SelectedOptionList(nSelectedIndex);
            if(CheckBox_AlarmIn_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            Set_DLL_DBImage("37", nGroup, nControl, false, 0);
        }
        /// <summary>
        /// AlarmIn member for group 12, slot 3 and code 38.
        /// </summary>
        private void CheckBox_AlarmIn_8_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_AlarmIn_Any.CommandParameter = "true";
            string strText = "[" + TreeView_AlarmIn.DataContext.ToString() + "] " + CheckBox_AlarmIn_8.DataContext.ToString();
            nGroup = 12;
            nControl = 3;
            mainWindow.Button_SelectedOption(strText, CheckBox_AlarmIn_8, TreeView_AlarmIn);
            nSelectList.Add(38);
            nSelectedCount++;
            Set_DLL_DBImage("38", nGroup, nControl, true, 0);
        }
        /// <summary>
        /// Same sequence for code 38 in slot 3.
        /// </summary>
        private void CheckBox_AlarmIn_8_Unchecked(object sender, RoutedEventArgs e)
        {
            if((bool)bLoadCheck && CheckBox_AlarmIn_Any.IsChecked == true)
            {
                CheckBox_AlarmIn_Any.IsChecked = false;
            }
            nGroup = 12;
            nControl = 3;
            nSelectedIndex = Get_FindListIndex(38);
            Remove_SelectedOptionList(nSelectedIndex);
            if(CheckBox_AlarmIn_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            Set_DLL_DBImage("38", nGroup, nControl, false, 0);
        }
        /// <summary>
        /// The AlarmIn No member uses slot 4 but code 73, which breaks the 35 to 38 run. The list
        /// lookup and the image call both use 73.
        /// </summary>
        private void CheckBox_AlarmIn_No_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_AlarmIn_Any.CommandParameter = "true";
            string strText = "[" + TreeView_AlarmIn.DataContext.ToString() + "] " + CheckBox_AlarmIn_No.DataContext.ToString();
            nGroup = 12;
            nControl = 4;
            mainWindow.Button_SelectedOption(strText, CheckBox_AlarmIn_No, TreeView_AlarmIn);
            nSelectList.Add(73);
            nSelectedCount++;
            Set_DLL_DBImage("73", nGroup, nControl, true, 0);
        }
        /// <summary>
        /// Same sequence for code 73. The lookup must use 73, not a number following 38.
        /// </summary>
        private void CheckBox_AlarmIn_No_Unchecked(object sender, RoutedEventArgs e)
        {
            if((bool)bLoadCheck && CheckBox_AlarmIn_Any.IsChecked == true)
            {
                CheckBox_AlarmIn_Any.IsChecked = false;
            }
            nGroup = 12;
            nControl = 4;
            nSelectedIndex = Get_FindListIndex(73);
            Remove_SelectedOptionList(nSelectedIndex);
            if(CheckBox_AlarmIn_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            Set_DLL_DBImage("73", nGroup, nControl, false, 0);
        }
        /// <summary>
        /// Alarmout uses the same Any pattern as AlarmIn for group 13 with four members, even
        /// though these controls are radio buttons. The flag in Radio_Alarmout_Any.CommandParameter
        /// plays the same role.
        /// </summary>
        private void Radio_Alarmout_Any_Click(object sender, RoutedEventArgs e)
        {
            // The nullable IsChecked is cast to bool and then compared with true, so a null state
            // would throw here rather than count as unchecked.
            if((bool)Radio_Alarmout_Any.IsChecked == true)
            {
                Radio_Alarmout_Any.CommandParameter = "true";
                Radio_Alarmout_1.IsChecked = true;
                Radio_Alarmout_2.IsChecked = true;
                Radio_Alarmout_4.IsChecked = true;
                Radio_Alarmout_No.IsChecked = true;
            }
            else
            {
                // "false" is stored before the members are cleared, so their Unchecked handlers
                // remove their shown entries directly.
                Radio_Alarmout_Any.CommandParameter = "false";
                Radio_Alarmout_1.IsChecked = false;
                Radio_Alarmout_2.IsChecked = false;
                Radio_Alarmout_4.IsChecked = false;
                Radio_Alarmout_No.IsChecked = false;
            }
        }
        /// <summary>
        /// This runs after the member's Unchecked handler when the user clears it, and removes the
        /// shown entry in the case where the Any flag stayed "true".
        /// </summary>
        private void Radio_Alarmout_1_Click(object sender, RoutedEventArgs e)
        {
            if((bool)!Radio_Alarmout_1.IsChecked)
            {
                Call_Remove_SelectedOption();
            }
        }
        private void Radio_Alarmout_2_Click(object sender, RoutedEventArgs e)
        {
            if((bool)!Radio_Alarmout_2.IsChecked)
            {
                Call_Remove_SelectedOption();
            }
        }
        private void Radio_Alarmout_4_Click(object sender, RoutedEventArgs e)
        {
            if((bool)!Radio_Alarmout_4.IsChecked)
            {
                Call_Remove_SelectedOption();
            }
        }
        private void Radio_Alarmout_No_Click(object sender, RoutedEventArgs e)
        {
            if((bool)!Radio_Alarmout_No.IsChecked)
            {
                Call_Remove_SelectedOption();
            }
        }
        /// <summary>
        /// Alarmout member for group 13, slot 0 and code 39. It resets the Any flag to "true".
        /// </summary>
        private void Radio_Alarmout_1_Checked(object sender, RoutedEventArgs e)
        {
            Radio_Alarmout_Any.CommandParameter = "true";
            string strText = "[" + TreeView_Alarmout.DataContext.ToString() + "] " + Radio_Alarmout_1.DataContext.ToString();
            nGroup = 13;
            nControl = 0;
            mainWindow.Button_SelectedOption(strText, Radio_Alarmout_1, TreeView_Alarmout);
            nSelectList.Add(39);
            nSelectedCount++;
            Set_DLL_DBImage("39", nGroup, nControl, true, 0);
        }
        /// <summary>
        /// If bLoadCheck is set, clearing this member also clears Any from code, which leaves Any's
        /// flag unchanged. Remove_Button_SelectedOption runs only while the flag reads "false".
        /// </summary>
        private void Radio_Alarmout_1_Unchecked(object sender, RoutedEventArgs e)
        {
            if((bool)bLoadCheck && Radio_Alarmout_Any.IsChecked == true)
            {
                Radio_Alarmout_Any.IsChecked = false;
            }
            nGroup = 13;
            nControl = 0;
            nSelectedIndex = Get_FindListIndex(39);
            Remove_SelectedOptionList(nSelectedIndex);
            if(Radio_Alarmout_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            Set_DLL_DBImage("39", nGroup, nControl, false, 0);
        }
        /// <summary>
        /// Alarmout member for group 13, slot 1 and code 40.
        /// </summary>
        private void Radio_Alarmout_2_Checked(object sender, RoutedEventArgs e)
        {
            Radio_Alarmout_Any.CommandParameter = "true";
            string strText = "[" + TreeView_Alarmout.DataContext.ToString() + "] " + Radio_Alarmout_2.DataContext.ToString();
            nGroup = 13;
            nControl = 1;
            mainWindow.Button_SelectedOption(strText, Radio_Alarmout_2, TreeView_Alarmout);
            nSelectList.Add(40);
            nSelectedCount++;
            Set_DLL_DBImage("40", nGroup, nControl, true, 0);
        }
        /// <summary>
        /// Same sequence for code 40.
        /// </summary>
        private void Radio_Alarmout_2_Unchecked(object sender, RoutedEventArgs e)
        {
            if((bool)bLoadCheck && Radio_Alarmout_Any.IsChecked == true)
            {
                Radio_Alarmout_Any.IsChecked = false;
            }
            nGroup = 13;
            nControl = 1;
            nSelectedIndex = Get_FindListIndex(40);
            Remove_SelectedOptionList(nSelectedIndex);
            if(Radio_Alarmout_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            Set_DLL_DBImage("40", nGroup, nControl, false, 0);
        }
        /// <summary>
        /// Alarmout member for group 13, slot 2 and code 41.
        /// </summary>
        private void Radio_Alarmout_4_Checked(object sender, RoutedEventArgs e)
        {
            Radio_Alarmout_Any.CommandParameter = "true";
            string strText = "[" + TreeView_Alarmout.DataContext.ToString() + "] " + Radio_Alarmout_4.DataContext.ToString();
            nGroup = 13;
            nControl = 2;
            mainWindow.Button_SelectedOption(strText, Radio_Alarmout_4, TreeView_Alarmout);
            nSelectList.Add(41);
            nSelectedCount++;
            Set_DLL_DBImage("41", nGroup, nControl, true, 0);
        }
        /// <summary>
        /// Same sequence for code 41.
        /// </summary>
        private void Radio_Alarmout_4_Unchecked(object sender, RoutedEventArgs e)
        {
            if((bool)bLoadCheck && Radio_Alarmout_Any.IsChecked == true)
            {
                Radio_Alarmout_Any.IsChecked = false;
            }
            nGroup = 13;
            nControl = 2;
            nSelectedIndex = Get_FindListIndex(41);
            Remove_SelectedOptionList(nSelectedIndex);
            if(Radio_Alarmout_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            Set_DLL_DBImage("41", nGroup, nControl, false, 0);
        }
        /// <summary>
        /// The Alarmout No member uses slot 3 with code 74, outside the 39 to 41 run.
        /// </summary>
        private void Radio_Alarmout_No_Checked(object sender, RoutedEventArgs e)
        {
            Radio_Alarmout_Any.CommandParameter = "true";
            string strText = "[" + TreeView_Alarmout.DataContext.ToString() + "] " + Radio_Alarmout_No.DataContext.ToString();
            nGroup = 13;
            nControl = 3;
            mainWindow.Button_SelectedOption(strText, Radio_Alarmout_No, TreeView_Alarmout);
            nSelectList.Add(74);
            nSelectedCount++;
            Set_DLL_DBImage("74", nGroup, nControl, true, 0);
        }
        /// <summary>
        /// Same sequence for code 74.
        /// </summary>
        private void Radio_Alarmout_No_Unchecked(object sender, RoutedEventArgs e)
        {
            if((bool)bLoadCheck && Radio_Alarmout_Any.IsChecked == true)
            {
                Radio_Alarmout_Any.IsChecked = false;
            }
            nGroup = 13;
            nControl = 3;
            nSelectedIndex = Get_FindListIndex(74);
            Remove_SelectedOptionList(nSelectedIndex);
            if(Radio_Alarmout_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            Set_DLL_DBImage("74", nGroup, nControl, false, 0);
        }
        /// <summary>
        /// The Power Any box drives four members in group 14 and sets its flag the same way as the
        /// AlarmIn and Alarmout Any controls.
        /// </summary>
        private void CheckBox_Power_Any_Click(object sender, RoutedEventArgs e)
        {
            if((bool)CheckBox_Power_Any.IsChecked)
            {
                CheckBox_Power_Any.CommandParameter = "true";
                CheckBox_Power_Poe.IsChecked = true;
                CheckBox_Power_PoePlus.IsChecked = true;
                CheckBox_Power_12VDC.IsChecked = true;
                CheckBox_Power_12VAC.IsChecked = true;
            }
            else
            {
                // "false" comes first so that each Power member's Unchecked handler takes the
                // Remove_Button_SelectedOption path.
                CheckBox_Power_Any.CommandParameter = "false";
                CheckBox_Power_Poe.IsChecked = false;
                CheckBox_Power_PoePlus.IsChecked = false;
                CheckBox_Power_12VDC.IsChecked = false;
                CheckBox_Power_12VAC.IsChecked = false;
            }
        }
        /// <summary>
        /// When the user clears PoE, Call_Remove_SelectedOption follows the member's Unchecked
        /// handling, because Click is raised after the toggle.
        /// </summary>
        private void CheckBox_Power_Poe_Click(object sender, RoutedEventArgs e)
        {
            if((bool)!CheckBox_Power_Poe.IsChecked)
            {
                Call_Remove_SelectedOption();
            }
        }
        /// <summary>
        /// Same follow-up removal for PoePlus.
        /// </summary>
        private void CheckBox_Power_PoePlus_Click(object sender, RoutedEventArgs e)
        {
            if((bool)!CheckBox_Power_PoePlus.IsChecked)
            {
                Call_Remove_SelectedOption();
            }
        }
        /// <summary>
        /// Same follow-up removal for 12VDC.
        /// </summary>
        private void CheckBox_Power_12VDC_Click(object sender, RoutedEventArgs e)
        {
            if((bool)!CheckBox_Power_12VDC.IsChecked)
            {
                Call_Remove_SelectedOption();
            }
        }
        /// <summary>
        /// Same follow-up removal for 12VAC.
        /// </summary>
        private void CheckBox_Power_12VAC_Click(object sender, RoutedEventArgs e)
        {
            if((bool)!CheckBox_Power_12VAC.IsChecked)
            {
                Call_Remove_SelectedOption();
            }
        }
        /// <summary>
        /// Power member for group 14, slot 0 and code 42. It marks the Any flag "true", builds its
        /// label from TreeView_Power and lights image "42".
        /// </summary>
        private void CheckBox_Power_Poe_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_Power_Any.CommandParameter = "true";
            string strText = "[" + TreeView_Power.DataContext.ToString() + "] " + CheckBox_Power_Poe.DataContext.ToString();
            nGroup = 14;
            nControl = 0;
            mainWindow.Button_SelectedOption(strText, CheckBox_Power_Poe, TreeView_Power);
            nSelectList.Add(42);
            nSelectedCount++;
            Set_DLL_DBImage("42", nGroup, nControl, true, 0);
        }
    }
}
