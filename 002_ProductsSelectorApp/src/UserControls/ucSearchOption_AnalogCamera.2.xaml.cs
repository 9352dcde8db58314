/*
 * Event handlers of the analog camera search panel keep four things in step whenever an option
 * control changes: the option label shown on the main window, the integer codes in nSelectList,
 * the running nSelectedCount, and the image state updated through Set_DLL_DBImage. Each Checked
 * handler builds a "[group] option" label and passes it, with the control and its tree, to
 * mainWindow.Button_SelectedOption. It then records the option code and calls Set_DLL_DBImage with
 * true. Each Unchecked handler finds the code with Get_FindListIndex, removes that entry and calls
 * Set_DLL_DBImage with false. All handlers share nGroup, nControl and nSelectedIndex, so each
 * handler sets them before the calls that use them. In the Outdoor and AlarmIn groups an "All" box
 * cascades to its members on Click, and its CommandParameter holds a "true"/"false" string that
 * decides which handler removes the main-window option button.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace ProductsSelector.App.UserControls
{
    /// <summary>
    /// ucSearchOption_AnalogCamera.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ucSearchOption_AnalogCamera : UserControl
    {

        /// <summary>
        /// WDR Yes is group 2, control 0, and is tracked under code 10. The same code is passed as
        /// a string to Set_DLL_DBImage, so the list entry and the image use the same key.
        /// </summary>
        private void RadioBox_WDR_Yes_Unchecked(object sender, RoutedEventArgs e)
        {
            // nGroup and nControl are shared fields, so they are set first. A pair left over from
            // another handler would send the image update to the wrong control.
            nGroup = 2; nControl = 0;
            // The position of code 10 is looked up rather than assumed, because codes are appended
            // in the order the user picks options. For example, after picks 12, 10, 20 the code
            // sits second in nSelectList.
            nSelectedIndex = Get_FindListIndex(10);
            Remove_SelectedOptionList(nSelectedIndex);

            // Call_Remove_SelectedOption runs only if another WDR choice now reports IsChecked
            // true, as happens when the user switches between WDR choices. If none of them is
            // checked, the call is skipped.
            if (RadioBox_WDR_All.IsChecked == true || RadioBox_WDR_No.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }
            
            // The image update comes last, after the list entry is removed. The false argument
            // marks the option as deselected.
            Set_DLL_DBImage("10", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// The label is "[" + tree DataContext + "] " + control DataContext, so contexts "WDR" and
        /// "No" give "[WDR] No". Both DataContext values must be non-null, or ToString throws
        /// before any state changes.
        /// </summary>
        private void RadioBox_WDR_No_Checked(object sender, RoutedEventArgs e)
        {
            string strOption = "[" + TreeView_WDR.DataContext.ToString() + "] " + RadioBox_WDR_No.DataContext.ToString();
            nGroup = 2; nControl = 1;
            mainWindow.Button_SelectedOption(strOption, RadioBox_WDR_No, TreeView_WDR);
            // Code 11 is appended and the count raised only after Button_SelectedOption returns.
            // If that call throws, nSelectList and nSelectedCount are left unchanged.
            nSelectList.Add(11);
            nSelectedCount++;

            Set_DLL_DBImage("11", nGroup, nControl, true, 0);
        }

        private void RadioBox_WDR_No_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 2; nControl = 1;
            nSelectedIndex = Get_FindListIndex(11);
            Remove_SelectedOptionList(nSelectedIndex);

            // This mirrors the Yes handler: removal runs when All or Yes has become the checked
            // choice.
            if (RadioBox_WDR_All.IsChecked == true || RadioBox_WDR_Yes.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }

            Set_DLL_DBImage("11", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// Click is raised by the user's toggle, not by assigning IsChecked in code. Setting each
        /// member below raises that member's Checked or Unchecked handler only when its value
        /// actually changes.
        /// </summary>
        private void CheckBox_Outdoor_All_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_Outdoor_All.IsChecked == true)
            {
                // The flag is written before the members change, because their handlers read it.
                // Members that are already checked raise no Checked event here.
                CheckBox_Outdoor_All.CommandParameter = "true";
                CheckBox_Outdoor_In.IsChecked = true;
                CheckBox_Outdoor_IP66.IsChecked = true;
                CheckBox_Outdoor_IP68.IsChecked = true;
            }
            else
            {
                // With "false" in place, each member that was checked runs its Unchecked handler,
                // and that handler calls Remove_Button_SelectedOption itself.
                CheckBox_Outdoor_All.CommandParameter = "false";
                CheckBox_Outdoor_In.IsChecked = false;
                CheckBox_Outdoor_IP66.IsChecked = false;
                CheckBox_Outdoor_IP68.IsChecked = false;
            }
        }

        /// <summary>
        /// WPF toggles a box before raising Click, so IsChecked false here means the user has just
        /// cleared it. The main-window option is removed here because the Unchecked handler removes
        /// the button only when the All flag reads "false".
        /// </summary>
        private void CheckBox_Outdoor_In_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_Outdoor_In.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        /// <summary>
        /// This follows the same rule as the indoor box: removal happens only on the user's
        /// uncheck.
        /// </summary>
        private void CheckBox_Outdoor_IP66_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_Outdoor_IP66.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        /// <summary>
        /// This follows the same rule for IP68.
        /// </summary>
        private void CheckBox_Outdoor_IP68_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_Outdoor_IP68.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        private void CheckBox_Outdoor_In_Checked(object sender, RoutedEventArgs e)
        {
            // Every member's Checked handler sets the All flag back to "true". After that, a
            // direct uncheck of one box skips Remove_Button_SelectedOption and relies on the Click
            // handler's removal instead.
            CheckBox_Outdoor_All.CommandParameter = "true";

            // The Outdoor labels share the tree's DataContext as their bracketed prefix.
            string strOption = "[" + TreeView_Outdoor.DataContext.ToString() + "] " + CheckBox_Outdoor_In.DataContext.ToString();
            nGroup = 3; nControl = 0;
            mainWindow.Button_SelectedOption(strOption, CheckBox_Outdoor_In, TreeView_Outdoor);
            nSelectList.Add(12);
            nSelectedCount++;

            Set_DLL_DBImage("12", nGroup, nControl, true, 0);
        }

        private void CheckBox_Outdoor_In_Unchecked(object sender, RoutedEventArgs e)
        {
            // When bLoadCheck is true, clearing one member also clears All so All does not stay
            // checked. Because this is a code assignment, CheckBox_Outdoor_All_Click does not run
            // and the other members keep their state.
            if (bLoadCheck)
            {
                if (CheckBox_Outdoor_All.IsChecked == true)
                {
                    CheckBox_Outdoor_All.IsChecked = false;
                }
            }

            nGroup = 3; nControl = 0;
            // This uses the same lookup-then-remove order as the radio handlers, keyed on code 12.
            nSelectedIndex = Get_FindListIndex(12);
            Remove_SelectedOptionList(nSelectedIndex);
            // The flag reads "false" only after the user cleared All, and in that case no Click of
            // this box runs. The button is therefore removed here, using the index found before
            // the list entry was dropped.
            if (CheckBox_Outdoor_All.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("12", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// Group 3, control 1 is tracked under code 13.
        /// </summary>
        private void CheckBox_Outdoor_IP66_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_Outdoor_All.CommandParameter = "true";
            string strOption = "[" + TreeView_Outdoor.DataContext.ToString() + "] " + CheckBox_Outdoor_IP66.DataContext.ToString();
            nGroup = 3; nControl = 1;
            mainWindow.Button_SelectedOption(strOption, CheckBox_Outdoor_IP66, TreeView_Outdoor);
            nSelectList.Add(13);
            nSelectedCount++;

            Set_DLL_DBImage("13", nGroup, nControl, true, 0);
        }

        private void CheckBox_Outdoor_IP66_Unchecked(object sender, RoutedEventArgs e)
        {
            // The same bLoadCheck rule applies: an unchecked member pulls All down.
            if (bLoadCheck)
            {
                if (CheckBox_Outdoor_All.IsChecked == true)
                {
                    CheckBox_Outdoor_All.IsChecked = false;
                }
            }

            nGroup = 3; nControl = 1;
            nSelectedIndex = Get_FindListIndex(13);
            Remove_SelectedOptionList(nSelectedIndex);
            // The same flag test applies: the button is removed here only during the All cascade.
            if (CheckBox_Outdoor_All.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("13", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// IP68 is control 2 of group 3 but uses code 60, both in nSelectList and as the image key.
        /// </summary>
        private void CheckBox_Outdoor_IP68_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_Outdoor_All.CommandParameter = "true";
            string strOption = "[" + TreeView_Outdoor.DataContext.ToString() + "] " + CheckBox_Outdoor_IP68.DataContext.ToString();
            nGroup = 3; nControl = 2;
            mainWindow.Button_SelectedOption(strOption, CheckBox_Outdoor_IP68, TreeView_Outdoor);
            nSelectList.Add(60);
            nSelectedCount++;

            Set_DLL_DBImage("60", nGroup, nControl, true, 0);
        }

        private void CheckBox_Outdoor_IP68_Unchecked(object sender, RoutedEventArgs e)
        {
            // The same rule applies as for the other Outdoor members.
            if (bLoadCheck)
            {
                if (CheckBox_Outdoor_All.IsChecked == true)
                {
                    CheckBox_Outdoor_All.IsChecked = false;
                }
            }
            nGroup = 3; nControl = 2;
            nSelectedIndex = Get_FindListIndex(60);
            Remove_SelectedOptionList(nSelectedIndex);
            // Button removal depends on the All flag, as for the other Outdoor members.
            if (CheckBox_Outdoor_All.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("60", nGroup, nControl, false, 0);
        }

        #region Vandal

        /// <summary>
        /// The Vandal All choice records one code, 114, but updates the images of both controls,
        /// keyed 14 and 15.
        /// </summary>
        private void RadioBox_Vendal_All_Checked(object sender, RoutedEventArgs e)
        {
            string strOption = "[" + TreeView_Vendal.DataContext.ToString() + "] " + RadioBox_Vendal_All.DataContext.ToString();
            nGroup = 4;
            mainWindow.Button_SelectedOption(strOption, RadioBox_Vendal_All, TreeView_Vendal);
            nSelectList.Add(114);
            nSelectedCount++;

            // nControl is reassigned between the two calls because Set_DLL_DBImage takes it per
            // call. It is left at 1 when the handler returns.
            nControl = 0;
            Set_DLL_DBImage("14", nGroup, nControl, true, 0);
            nControl = 1;
            Set_DLL_DBImage("15", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// This looks up 114, the single entry added on check, and then clears both images.
        /// </summary>
        private void RadioBox_Vendal_All_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 4;
            nSelectedIndex = Get_FindListIndex(114);
            Remove_SelectedOptionList(nSelectedIndex);

            // Removal runs only when Yes or No has replaced All as the checked choice.
            if (RadioBox_Vendal_Yes.IsChecked == true || RadioBox_Vendal_No.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }
            
            nControl = 0;
            Set_DLL_DBImage("14", nGroup, nControl, false, 0);
            nControl = 1;
            Set_DLL_DBImage("15", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// Vandal Yes is group 4, control 0, with code 14.
        /// </summary>
        private void RadioBox_Vendal_Yes_Checked(object sender, RoutedEventArgs e)
        {
            string strOption = "[" + TreeView_Vendal.DataContext.ToString() + "] " + RadioBox_Vendal_Yes.DataContext.ToString();
            nGroup = 4; nControl = 0;
            mainWindow.Button_SelectedOption(strOption, RadioBox_Vendal_Yes, TreeView_Vendal);
            nSelectList.Add(14);
            nSelectedCount++;

            Set_DLL_DBImage("14", nGroup, nControl, true, 0);
        }

        private void RadioBox_Vendal_Yes_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 4; nControl = 0;
            nSelectedIndex = Get_FindListIndex(14);
            Remove_SelectedOptionList(nSelectedIndex);

            // Removal runs when All or No is now checked.
            if (RadioBox_Vendal_All.IsChecked == true || RadioBox_Vendal_No.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }

            Set_DLL_DBImage("14", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// Vandal No is group 4, control 1, with code 15.
        /// </summary>
        private void RadioBox_Vendal_No_Checked(object sender, RoutedEventArgs e)
        {
            string strOption = "[" + TreeView_Vendal.DataContext.ToString() + "] " + RadioBox_Vendal_No.DataContext.ToString();
            nGroup = 4; nControl = 1;
            mainWindow.Button_SelectedOption(strOption, RadioBox_Vendal_No, TreeView_Vendal);
            nSelectList.Add(15);
            nSelectedCount++;

            Set_DLL_DBImage("15", nGroup, nControl, true, 0);
        }

        private void RadioBox_Vendal_No_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 4; nControl = 1;
            nSelectedIndex = Get_FindListIndex(15);
            Remove_SelectedOptionList(nSelectedIndex);

            // Removal runs when Yes or All is now checked.
            if (RadioBox_Vendal_Yes.IsChecked == true || RadioBox_Vendal_All.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }
            
            Set_DLL_DBImage("15", nGroup, nControl, false, 0);
        }

        #endregion

        #region 2013.02.01 - LENS Type or LENS Datatype 관련 재 수정
        /// <summary>
        /// Built-in uses a CheckBox for All next to two radio buttons, but handles it like a radio
        /// choice: it adds code 116 and updates images 16 and 17.
        /// </summary>
        private void CheckBox_Builtin_All_Checked(object sender, RoutedEventArgs e)
        {
            string strOption = "[" + TreeView_Builtin.DataContext.ToString() + "] " + CheckBox_Builtin_All.DataContext.ToString();
            nGroup = 5;
            mainWindow.Button_SelectedOption(strOption, CheckBox_Builtin_All, TreeView_Builtin);
            nSelectList.Add(116);
            nSelectedCount++;

            // As in the Vandal group, nControl is set separately for each image call.
            nControl = 0;
            Set_DLL_DBImage("16", nGroup, nControl, true, 0);
            nControl = 1;
            Set_DLL_DBImage("17", nGroup, nControl, true, 0);
        }

        private void CheckBox_Builtin_All_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 5;
            // This looks up 116, the single entry added on check. The handler then clears both
            // images.
            nSelectedIndex = Get_FindListIndex(116);
            Remove_SelectedOptionList(nSelectedIndex);

            // The test reads IsChecked of the two radio buttons at the moment All is cleared.
            if (Radio_Builtin_Yes.IsChecked == true || Radio_Builtin_No.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }
            
            nControl = 0;
            Set_DLL_DBImage("16", nGroup, nControl, false, 0);
            nControl = 1;
            Set_DLL_DBImage("17", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// Built-in Yes is group 5, control 0, with code 16.
        /// </summary>
        private void Radio_Builtin_Yes_Checked(object sender, RoutedEventArgs e)
        {
            string strOption = "[" + TreeView_Builtin.DataContext.ToString() + "] " + Radio_Builtin_Yes.DataContext.ToString();
            nGroup = 5; nControl = 0;
            mainWindow.Button_SelectedOption(strOption, Radio_Builtin_Yes, TreeView_Builtin);
            nSelectList.Add(16);
            nSelectedCount++;

            Set_DLL_DBImage("16", nGroup, nControl, true, 0);
        }

        private void Radio_Builtin_Yes_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 5; nControl = 0;
            nSelectedIndex = Get_FindListIndex(16);
            Remove_SelectedOptionList(nSelectedIndex);

            // Here All is a CheckBox, so its IsChecked is read the same way as a radio button's.
            if (CheckBox_Builtin_All.IsChecked == true || Radio_Builtin_No.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }
            
            Set_DLL_DBImage("16", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// Built-in No is group 5, control 1, with code 17.
        /// </summary>
        private void Radio_Builtin_No_Checked(object sender, RoutedEventArgs e)
        {
            string strOption = "[" + TreeView_Builtin.DataContext.ToString() + "] " + Radio_Builtin_No.DataContext.ToString();
            nGroup = 5; nControl = 1;
            mainWindow.Button_SelectedOption(strOption, Radio_Builtin_No, TreeView_Builtin);
            nSelectList.Add(17);
            nSelectedCount++;

            Set_DLL_DBImage("17", nGroup, nControl, true, 0);
        }

        private void Radio_Builtin_No_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 5; nControl = 1;
            nSelectedIndex = Get_FindListIndex(17);
            Remove_SelectedOptionList(nSelectedIndex);

            // Removal runs when Yes or the All box is now checked.
            if (Radio_Builtin_Yes.IsChecked == true || CheckBox_Builtin_All.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }
            
            Set_DLL_DBImage("17", nGroup, nControl, false, 0);
        }
        #endregion

        #region 2013.02.01 - RS485
        /// <summary>
        /// RS485 follows the Built-in pattern in group 6: All adds code 118 and updates images 18
        /// and 19.
        /// </summary>
        private void CheckBox_RS485_All_Checked(object sender, RoutedEventArgs e)
        {
            string strOption = "[" + TreeView_RS485.DataContext.ToString() + "] " + CheckBox_RS485_All.DataContext.ToString();
            nGroup = 6;
            mainWindow.Button_SelectedOption(strOption, CheckBox_RS485_All, TreeView_RS485);
            nSelectList.Add(118);
            nSelectedCount++;

            nControl = 0;
            Set_DLL_DBImage("18", nGroup, nControl, true, 0);
            nControl = 1;
            Set_DLL_DBImage("19", nGroup, nControl, true, 0);
        }

        private void CheckBox_RS485_All_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 6;
            // This looks up 118, the single entry added on check.
            nSelectedIndex = Get_FindListIndex(118);
            Remove_SelectedOptionList(nSelectedIndex);

            // Removal runs when either RS485 radio button is checked.
            if (Radio_RS485_Yes.IsChecked == true || Radio_RS485_No.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }
            
            nControl = 0;
            Set_DLL_DBImage("18", nGroup, nControl, false, 0);
            nControl = 1;
            Set_DLL_DBImage("19", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// RS485 Yes is group 6, control 0, with code 18.
        /// </summary>
        private void Radio_RS485_Yes_Checked(object sender, RoutedEventArgs e)
        {
            string strOption = "[" + TreeView_RS485.DataContext.ToString() + "] " + Radio_RS485_Yes.DataContext.ToString();
            nGroup = 6; nControl = 0;
            mainWindow.Button_SelectedOption(strOption, Radio_RS485_Yes, TreeView_RS485);
            nSelectList.Add(18);
            nSelectedCount++;

            Set_DLL_DBImage("18", nGroup, nControl, true, 0);
        }

        private void Radio_RS485_Yes_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 6; nControl = 0;
            nSelectedIndex = Get_FindListIndex(18);
            Remove_SelectedOptionList(nSelectedIndex);

            // Removal runs when All or No is now checked.
            if (CheckBox_RS485_All.IsChecked == true || Radio_RS485_No.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }
            
            Set_DLL_DBImage("18", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// RS485 No is group 6, control 1, with code 19.
        /// </summary>
        private void Radio_RS485_No_Checked(object sender, RoutedEventArgs e)
        {
            string strOption = "[" + TreeView_RS485.DataContext.ToString() + "] " + Radio_RS485_No.DataContext.ToString();
            nGroup = 6; nControl = 1;
            mainWindow.Button_SelectedOption(strOption, Radio_RS485_No, TreeView_RS485);
            nSelectList.Add(19);
            nSelectedCount++;

            Set_DLL_DBImage("19", nGroup, nControl, true, 0);
        }

        private void Radio_RS485_No_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 6; nControl = 1;
            nSelectedIndex = Get_FindListIndex(19);
            Remove_SelectedOptionList(nSelectedIndex);

            // Removal runs when Yes or All is now checked.
            if (Radio_RS485_Yes.IsChecked == true || CheckBox_RS485_All.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }
            
            Set_DLL_DBImage("19", nGroup, nControl, false, 0);
        }
        #endregion

        #region 2013.02.01 - Alarm In / Out
        /// <summary>
        /// The AlarmIn All box cascades to six member boxes. Like the Outdoor cascade, it runs only
        /// on the user's Click.
        /// </summary>
        private void CheckBox_AlarmIn_All_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_AlarmIn_All.IsChecked == true)
            {
                // The flag is set before the members change, so their handlers read the new value.
                CheckBox_AlarmIn_All.CommandParameter = "true";
                CheckBox_AlarmIn_No.IsChecked = true;
                CheckBox_AlarmIn_1.IsChecked = true;
                CheckBox_AlarmIn_2.IsChecked = true;
                CheckBox_AlarmIn_3.IsChecked = true;
                CheckBox_AlarmIn_4.IsChecked = true;
                CheckBox_AlarmIn_8.IsChecked = true;
            }
            else
            {
                // With "false" set first, each checked member's Unchecked handler removes its own
                // main-window button.
                CheckBox_AlarmIn_All.CommandParameter = "false";
                CheckBox_AlarmIn_No.IsChecked = false;
                CheckBox_AlarmIn_1.IsChecked = false;
                CheckBox_AlarmIn_2.IsChecked = false;
                CheckBox_AlarmIn_3.IsChecked = false;
                CheckBox_AlarmIn_4.IsChecked = false;
                CheckBox_AlarmIn_8.IsChecked = false;
            }
        }

        /// <summary>
        /// The box has already toggled when Click is raised, so false means the user just cleared
        /// it.
        /// </summary>
        private void CheckBox_AlarmIn_1_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_AlarmIn_1.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        private void CheckBox_AlarmIn_2_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_AlarmIn_2.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        private void CheckBox_AlarmIn_3_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_AlarmIn_3.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        private void CheckBox_AlarmIn_4_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_AlarmIn_4.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        private void CheckBox_AlarmIn_8_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_AlarmIn_8.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        /// <summary>
        /// The No box follows the same Click rule as the numbered boxes.
        /// </summary>
        private void CheckBox_AlarmIn_No_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_AlarmIn_No.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        /// <summary>
        /// AlarmIn No is group 7, control 0, with code 20. It resets the All flag like every
        /// member.
        /// </summary>
        private void CheckBox_AlarmIn_No_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_AlarmIn_All.CommandParameter = "true";

            string strOption = "[" + TreeView_AlarmIn.DataContext.ToString() + "] " + CheckBox_AlarmIn_No.DataContext.ToString();
            nGroup = 7; nControl = 0;
            mainWindow.Button_SelectedOption(strOption, CheckBox_AlarmIn_No, TreeView_AlarmIn);
            nSelectList.Add(20);
            nSelectedCount++;

            Set_DLL_DBImage("20", nGroup, nControl, true, 0);
        }

        private void CheckBox_AlarmIn_No_Unchecked(object sender, RoutedEventArgs e)
        {
            // When bLoadCheck is true, All is cleared in code. That raises no Click, so the other
            // members stay as they are.
            if (bLoadCheck)
            {
                if (CheckBox_AlarmIn_All.IsChecked == true)
                {
                    CheckBox_AlarmIn_All.IsChecked = false;
                }
            }

            nGroup = 7; nControl = 0;
            nSelectedIndex = Get_FindListIndex(20);
            Remove_SelectedOptionList(nSelectedIndex);
            // The button is removed here only during the All cascade. A direct uncheck leaves
            // removal to the Click handler.
            if (CheckBox_AlarmIn_All.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("20", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// AlarmIn 1 is group 7, control 1, with code 21.
        /// </summary>
        private void CheckBox_AlarmIn_1_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_AlarmIn_All.CommandParameter = "true";
            string strOption = "[" + TreeView_AlarmIn.DataContext.ToString() + "] " + CheckBox_AlarmIn_1.DataContext.ToString();
            nGroup = 7; nControl = 1;
            mainWindow.Button_SelectedOption(strOption, CheckBox_AlarmIn_1, TreeView_AlarmIn);
            nSelectList.Add(21);
            nSelectedCount++;

            Set_DLL_DBImage("21", nGroup, nControl, true, 0);
        }

        private void CheckBox_AlarmIn_1_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck)
            {
                if (CheckBox_AlarmIn_All.IsChecked == true)
                {
                    CheckBox_AlarmIn_All.IsChecked = false;
                }
            }

            nGroup = 7; nControl = 1;
            // The code is looked up before the entry is removed, and that index is reused for the
            // button removal.
            nSelectedIndex = Get_FindListIndex(21);
            Remove_SelectedOptionList(nSelectedIndex);
            if (CheckBox_AlarmIn_All.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("21", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// AlarmIn 2 is group 7, control 2, with code 22.
        /// </summary>
        private void CheckBox_AlarmIn_2_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_AlarmIn_All.CommandParameter = "true";
            string strOption = "[" + TreeView_AlarmIn.DataContext.ToString() + "] " + CheckBox_AlarmIn_2.DataContext.ToString();
            nGroup = 7; nControl = 2;
            mainWindow.Button_SelectedOption(strOption, CheckBox_AlarmIn_2, TreeView_AlarmIn);
            nSelectList.Add(22);
            nSelectedCount++;

            Set_DLL_DBImage("22", nGroup, nControl, true, 0);
        }

        private void CheckBox_AlarmIn_2_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck)
            {
                if (CheckBox_AlarmIn_All.IsChecked == true)
                {
                    CheckBox_AlarmIn_All.IsChecked = false;
                }
            }

            nGroup = 7; nControl = 2;
            nSelectedIndex = Get_FindListIndex(22);
            Remove_SelectedOptionList(nSelectedIndex);
            if (CheckBox_AlarmIn_All.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("22", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// AlarmIn 3 is control 3 but uses code 63, both in nSelectList and as the image key.
        /// </summary>
        private void CheckBox_AlarmIn_3_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_AlarmIn_All.CommandParameter = "true";
            string strOption = "[" + TreeView_AlarmIn.DataContext.ToString() + "] " + CheckBox_AlarmIn_3.DataContext.ToString();
            nGroup = 7; nControl = 3;
            mainWindow.Button_SelectedOption(strOption, CheckBox_AlarmIn_3, TreeView_AlarmIn);
            nSelectList.Add(63);
            nSelectedCount++;

            Set_DLL_DBImage("63", nGroup, nControl, true, 0);
        }

        private void CheckBox_AlarmIn_3_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck)
            {
                if (CheckBox_AlarmIn_All.IsChecked == true)
                {
                    CheckBox_AlarmIn_All.IsChecked = false;
                }
            }

            // The lookup is keyed on 63, matching the code added on check.
            nGroup = 7; nControl = 3;
            nSelectedIndex = Get_FindListIndex(63);
            Remove_SelectedOptionList(nSelectedIndex);
            if (CheckBox_AlarmIn_All.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("63", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// AlarmIn 4 is control 4 and returns to the low codes with 23.
        /// </summary>
        private void CheckBox_AlarmIn_4_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_AlarmIn_All.CommandParameter = "true";
            string strOption = "[" + TreeView_AlarmIn.DataContext.ToString() + "] " + CheckBox_AlarmIn_4.DataContext.ToString();
            nGroup = 7; nControl = 4;
            mainWindow.Button_SelectedOption(strOption, CheckBox_AlarmIn_4, TreeView_AlarmIn);
            nSelectList.Add(23);
            nSelectedCount++;

            Set_DLL_DBImage("23", nGroup, nControl, true, 0);
        }

        private void CheckBox_AlarmIn_4_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck)
            {
                if (CheckBox_AlarmIn_All.IsChecked == true)
                {
                    CheckBox_AlarmIn_All.IsChecked = false;
                }
            }

            nGroup = 7; nControl = 4;
            nSelectedIndex = Get_FindListIndex(23);
            Remove_SelectedOptionList(nSelectedIndex);
            if (CheckBox_AlarmIn_All.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("23", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// AlarmIn 8 is control 5 with code 24. Across the group, controls 0 to 5 map to codes 20,
        /// 21, 22, 63, 23 and 24.
        /// </summary>
        private void CheckBox_AlarmIn_8_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_AlarmIn_All.CommandParameter = "true";
            string strOption = "[" + TreeView_AlarmIn.DataContext.ToString() + "] " + CheckBox_AlarmIn_8.DataContext.ToString();
            nGroup = 7; nControl = 5;
            mainWindow.Button_SelectedOption(strOption, CheckBox_AlarmIn_8, TreeView_AlarmIn);
            nSelectList.Add(24);
            nSelectedCount++;

            Set_DLL_DBImage("24", nGroup, nControl, true, 0);
        }
        #endregion
    }
}
