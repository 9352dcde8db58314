/*
 * Handles the Checked, Unchecked and Click events of the camera search options. For each option it
 * keeps three things in step: a selection button on the main window, the numeric id list
 * nSelectList with its counter nSelectedCount, and the image state set through Set_DLL_DBImage.
 * Each Checked handler builds a "[tree] option" label, sets the shared nGroup and nControl fields,
 * then calls these in turn. Each Unchecked handler looks the id up with Get_FindListIndex, removes
 * that entry and switches the image off. "Any" check boxes pass a click on to their children and
 * use their CommandParameter string to tell the children's Unchecked handlers whether to remove
 * their own buttons. "Any" radio buttons stand for both options of their group, under an id of 100
 * plus the first option's id.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Security.Cryptography;
using WpfDemoControlLibrary;

namespace ProductsSelector.App.UserControls
{
    /// <summary>
    /// ucSearchOptionCamera.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ucSearchOptionCamera : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Records MJPEG as id 13, control 1 of group 2, by calling Button_SelectedOption,
        /// nSelectList and Set_DLL_DBImage in that order.
        /// </summary>
        private void CheckBox_MJPEG_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_CompressionAny.CommandParameter = "true";
            // With a tree DataContext of "Compression" and an item DataContext of "MJPEG",
            // strGroup becomes "[Compression] MJPEG", the text handed to Button_SelectedOption
            // together with the box and its tree.
            string strGroup = "[" + TreeView_Compression.DataContext.ToString() + "] "+ CheckBox_MJPEG.DataContext.ToString();
            // nGroup and nControl are fields shared by every handler in this class, so each
            // handler sets them just before use and passes them on to Set_DLL_DBImage.
            nGroup = 2;
            nControl = 1;

            mainWindow.Button_SelectedOption(strGroup, CheckBox_MJPEG, TreeView_Compression);
            nSelectList.Add(13);
            nSelectedCount++;
            // The id goes in as a string here, while nSelectList stores it as a number; true
            // switches the image on.
            Set_DLL_DBImage("13", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Reverses CheckBox_MJPEG_Checked: finds id 13 in nSelectList, removes that entry and
        /// switches its image off.
        /// </summary>
        private void CheckBox_MJPEG_Unchecked(object sender, RoutedEventArgs e)
        {
            // The Any box is cleared only while bLoadCheck is set. Setting IsChecked from code
            // raises no Click event, so this does not start a click handler on the Any box.
            if(bLoadCheck)
                if (CheckBox_CompressionAny.IsChecked == true) CheckBox_CompressionAny.IsChecked = false;

            nGroup = 2;
            nControl = 1;
            // The index is looked up once and reused, both for the list removal and, below, for
            // the button removal, so the two must refer to the same position.
            nSelectedIndex = Get_FindListIndex(13);
            Remove_SelectedOptionList(nSelectedIndex);

            // The button is removed here only when the Any box's CommandParameter holds "false".
            // The Checked handlers in this group set it to "true".
            if (CheckBox_CompressionAny.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            Set_DLL_DBImage("13", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// Same steps as the MJPEG handler, for MPEG4 as id 14, control 2 of group 2.
        /// </summary>
        private void CheckBox_MPEG4_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_CompressionAny.CommandParameter = "true";
            string strGroup = "[" + TreeView_Compression.DataContext.ToString() + "] " + CheckBox_MPEG4.DataContext.ToString();

            nGroup = 2;
            nControl = 2;

            mainWindow.Button_SelectedOption(strGroup, CheckBox_MPEG4, TreeView_Compression);
            nSelectList.Add(14);
            nSelectedCount++;
            Set_DLL_DBImage("14", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Mirror of the MJPEG uncheck for id 14, control 2.
        /// </summary>
        private void CheckBox_MPEG4_Unchecked(object sender, RoutedEventArgs e)
        {
            if(bLoadCheck)
                if(CheckBox_CompressionAny.IsChecked == true) CheckBox_CompressionAny.IsChecked = false;

            nGroup = 2;
            nControl = 2;
            nSelectedIndex = Get_FindListIndex(14);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_CompressionAny.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            Set_DLL_DBImage("14", nGroup, nControl, false, 0);
        }


        /// <summary>
        /// Passes the Any box's new state on to IR, SW and No. CommandParameter is written before
        /// the children change, so the Unchecked handlers raised by each IsChecked assignment
        /// already see "false" and remove their own buttons.
        /// </summary>
        private void CheckBox_DN_Any_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_DN_Any.IsChecked == true)
            {
                CheckBox_DN_Any.CommandParameter = "true";

                // Setting IsChecked to true on a box that is already checked raises no Checked
                // event, so only children not yet selected are added to nSelectList.
                CheckBox_IR.IsChecked = true;
                CheckBox_SW.IsChecked = true;
                CheckBox_No.IsChecked = true;
            }
            else
            {
                CheckBox_DN_Any.CommandParameter = "false";

                CheckBox_IR.IsChecked = false;
                CheckBox_SW.IsChecked = false;
                CheckBox_No.IsChecked = false;
            }
        }

        /// <summary>
        /// A ToggleButton raises Click after it has toggled, so IsChecked already holds the new
        /// state when this runs.
        /// </summary>
        private void CheckBox_IR_Click(object sender, RoutedEventArgs e)
        {
            // The ! is lifted over bool?: false becomes true and passes, true becomes false, and
            // null stays null so null == true fails. The branch runs only when the box has just
            // been cleared.
            if (!CheckBox_IR.IsChecked == true)
            {
                // While the Any parameter is "true", IR's Unchecked handler skips
                // Remove_Button_SelectedOption, so a single user uncheck relies on
                // Call_Remove_SelectedOption here.
                Call_Remove_SelectedOption();
            }
        }

        /// <summary>
        /// Same check as the IR click handler, for the SW box.
        /// </summary>
        private void CheckBox_SW_Click(object sender, RoutedEventArgs e)
        {
            if (!CheckBox_SW.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }
        }

        /// <summary>
        /// Same check as the IR click handler, for the No box.
        /// </summary>
        private void CheckBox_No_Click(object sender, RoutedEventArgs e)
        {
            if (!CheckBox_No.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }
        }

        /// <summary>
        /// Records IR as id 15, control 0 of group 3, and marks the DN Any parameter "true" so that
        /// a later single uncheck goes through the Click path.
        /// </summary>
        private void CheckBox_IR_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_DN_Any.CommandParameter = "true";
            string strGroup = "[" + TreeView_DN.DataContext.ToString() + "] " + CheckBox_IR.DataContext.ToString();
            nGroup = 3;
            nControl = 0;
            mainWindow.Button_SelectedOption(strGroup, CheckBox_IR, TreeView_DN);
            nSelectList.Add(15);
            nSelectedCount++;
            Set_DLL_DBImage("15", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Mirror of CheckBox_IR_Checked for id 15. When bLoadCheck is set it also clears the DN
        /// Any box, since the three children are no longer all selected.
        /// </summary>
        private void CheckBox_IR_Unchecked(object sender, RoutedEventArgs e)
        {
            if(bLoadCheck)
                if (CheckBox_DN_Any.IsChecked == true) CheckBox_DN_Any.IsChecked = false;

            nGroup = 3;
            nControl = 0;
            nSelectedIndex = Get_FindListIndex(15);
            Remove_SelectedOptionList(nSelectedIndex);

            // CheckBox_DN_Any_Click sets "false" just before it unchecks every child, so in that
            // case each child removes its own button here. Any later check of a child sets the
            // parameter back to "true".
            if (CheckBox_DN_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            Set_DLL_DBImage("15", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// Records SW as id 16, control 1 of group 3.
        /// </summary>
        private void CheckBox_SW_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_DN_Any.CommandParameter = "true";
            string strGroup = "[" + TreeView_DN.DataContext.ToString() + "] " + CheckBox_SW.DataContext.ToString();
            nGroup = 3;
            nControl = 1;

            mainWindow.Button_SelectedOption(strGroup, CheckBox_SW, TreeView_DN);
            nSelectList.Add(16);
            nSelectedCount++;
            Set_DLL_DBImage("16", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Mirror of CheckBox_SW_Checked for id 16, control 1.
        /// </summary>
        private void CheckBox_SW_Unchecked(object sender, RoutedEventArgs e)
        {
            if(bLoadCheck)
                if (CheckBox_DN_Any.IsChecked == true) CheckBox_DN_Any.IsChecked = false;

            nGroup = 3;
            nControl = 1;
            nSelectedIndex = Get_FindListIndex(16);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_DN_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            Set_DLL_DBImage("16", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// Records No as id 17, control 2 of group 3.
        /// </summary>
        private void CheckBox_No_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_DN_Any.CommandParameter = "true";
            string strGroup = "[" + TreeView_DN.DataContext.ToString() + "] " + CheckBox_No.DataContext.ToString();
            nGroup = 3;
            nControl = 2;

            mainWindow.Button_SelectedOption(strGroup, CheckBox_No, TreeView_DN);
            nSelectList.Add(17);
            nSelectedCount++;
            Set_DLL_DBImage("17", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Mirror of CheckBox_No_Checked for id 17, control 2.
        /// </summary>
        private void CheckBox_No_Unchecked(object sender, RoutedEventArgs e)
        {
            if(bLoadCheck)
                if (CheckBox_DN_Any.IsChecked == true) CheckBox_DN_Any.IsChecked = false;

            nGroup = 3;
            nControl = 2;
            nSelectedIndex = Get_FindListIndex(17);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_DN_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            Set_DLL_DBImage("17", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// The Any radio button covers both WDR choices. It adds a single nSelectList entry, id 118
        /// (100 + 18), but switches on the images of control 0 (id 18) and control 1 (id 19).
        /// </summary>
        private void RadioBox_WDR_Any_Checked(object sender, RoutedEventArgs e)
        {
            string strGroup = "[" + TreeView_WDR.DataContext.ToString() + "] " + RadioBox_WDR_Any.DataContext.ToString();
            nGroup = 4;
            mainWindow.Button_SelectedOption(strGroup, RadioBox_WDR_Any, TreeView_WDR);
            nSelectList.Add(118);
            nSelectedCount++;

            // nControl is rewritten between the two calls so that each Set_DLL_DBImage call
            // carries the control index that belongs to its id.
            nControl = 0;
            Set_DLL_DBImage("18", nGroup, nControl, true, 0);
            nControl = 1;
            Set_DLL_DBImage("19", nGroup, nControl, true, 0);
        }
        /// <summary>
        /// Removes id 118 from the list and switches both WDR images off.
        /// </summary>
        private void RadioBox_WDR_Any_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 4;
            nSelectedIndex = Get_FindListIndex(118);
            Remove_SelectedOptionList(nSelectedIndex);

            // The extra Call_Remove_SelectedOption runs only when Yes or No is checked at this
            // point. That is the case where Any was replaced by another option of the same group,
            // rather than cleared.
            if (RadioBox_WDR_Yes.IsChecked == true || RadioBox_WDR_No.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }
            nControl = 0;
            Set_DLL_DBImage("18", nGroup, nControl, false, 0);
            nControl = 1;
            Set_DLL_DBImage("19", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// Records WDR Yes as id 18, control 0 of group 4. Radio groups have no Any
        /// CommandParameter to update.
        /// </summary>
        private void RadioBox_WDR_Yes_Checked(object sender, RoutedEventArgs e)
        {
            string strGroup = "[" + TreeView_WDR.DataContext.ToString() + "] " + RadioBox_WDR_Yes.DataContext.ToString();
            nGroup = 4;
            nControl = 0;

            mainWindow.Button_SelectedOption(strGroup, RadioBox_WDR_Yes, TreeView_WDR);
            nSelectList.Add(18);
            nSelectedCount++;
            Set_DLL_DBImage("18", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Mirror of the Yes handler for id 18, control 0.
        /// </summary>
        private void RadioBox_WDR_Yes_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 4;
            nControl = 0;
            nSelectedIndex = Get_FindListIndex(18);
            Remove_SelectedOptionList(nSelectedIndex);

            // As in the Any uncheck, the extra removal runs only when another option of the WDR
            // group is checked at this point.
            if (RadioBox_WDR_Any.IsChecked == true || RadioBox_WDR_No.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }
            Set_DLL_DBImage("18", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// Records WDR No as id 19, control 1 of group 4.
        /// </summary>
        private void RadioBox_WDR_No_Checked(object sender, RoutedEventArgs e)
        {
            string strGroup = "[" + TreeView_WDR.DataContext.ToString() + "] " + RadioBox_WDR_No.DataContext.ToString();
            nGroup = 4;
            nControl = 1;

            mainWindow.Button_SelectedOption(strGroup, RadioBox_WDR_No, TreeView_WDR);
            nSelectList.Add(19);
            nSelectedCount++;
            Set_DLL_DBImage("19", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Mirror of the No handler for id 19, control 1, with the same extra removal when Yes or
        /// Any is checked.
        /// </summary>
        private void RadioBox_WDR_No_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 4;
            nControl = 1;
            nSelectedIndex = Get_FindListIndex(19);
            Remove_SelectedOptionList(nSelectedIndex);

            if (RadioBox_WDR_Yes.IsChecked == true || RadioBox_WDR_Any.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }
            Set_DLL_DBImage("19", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// Same pass-through as the DN Any box, over the two outdoor check boxes In and IP66, with
        /// CommandParameter again written before the children change.
        /// </summary>
        private void CheckBox_Outdoor_Any_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_Outdoor_Any.IsChecked == true)
            {
                CheckBox_Outdoor_Any.CommandParameter = "true";

                CheckBox_Outdoor_In.IsChecked = true;
                CheckBox_Outdoor_IP66.IsChecked = true;
            }
            else
            {
                CheckBox_Outdoor_Any.CommandParameter = "false";

                CheckBox_Outdoor_In.IsChecked = false;
                CheckBox_Outdoor_IP66.IsChecked = false;
            }
        }

        /// <summary>
        /// Runs Call_Remove_SelectedOption only when the user has just cleared the In box.
        /// </summary>
        private void CheckBox_Outdoor_In_Click(object sender, RoutedEventArgs e)
        {
            if (!CheckBox_Outdoor_In.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }
        }

        /// <summary>
        /// Runs Call_Remove_SelectedOption only when the user has just cleared the IP66 box.
        /// </summary>
        private void CheckBox_Outdoor_IP66_Click(object sender, RoutedEventArgs e)
        {
            if (!CheckBox_Outdoor_IP66.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }
        }

        /// <summary>
        /// Records CheckBox_Outdoor_In as id 20, control 0 of group 5, passing the check box itself
        /// to Button_SelectedOption.
        /// </summary>
        private void RadioBox_Outdoor_In_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_Outdoor_Any.CommandParameter = "true";
            string strGroup = "[" + TreeView_Outdoor.DataContext.ToString() + "] " + CheckBox_Outdoor_In.DataContext.ToString();

            nGroup = 5;
            nControl = 0;

            mainWindow.Button_SelectedOption(strGroup, CheckBox_Outdoor_In, TreeView_Outdoor);
            nSelectList.Add(20);
            nSelectedCount++;
            Set_DLL_DBImage("20", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Mirror for id 20. It clears the outdoor Any box when bLoadCheck is set, and removes the
        /// button only when that box's parameter is "false".
        /// </summary>
        private void RadioBox_Outdoor_In_Unchecked(object sender, RoutedEventArgs e)
        {
            if(bLoadCheck)
                if(CheckBox_Outdoor_Any.IsChecked == true) CheckBox_Outdoor_Any.IsChecked = false;

            nGroup = 5;
            nControl = 0;
            nSelectedIndex = Get_FindListIndex(20);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_Outdoor_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            Set_DLL_DBImage("20", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// Records CheckBox_Outdoor_IP66 as id 21, control 1 of group 5.
        /// </summary>
        private void RadioBox_Outdoor_IP66_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_Outdoor_Any.CommandParameter = "true";
            string strGroup = "[" + TreeView_Outdoor.DataContext.ToString() + "] " + CheckBox_Outdoor_IP66.DataContext.ToString();
            nGroup = 5;
            nControl = 1;

            mainWindow.Button_SelectedOption(strGroup, CheckBox_Outdoor_IP66, TreeView_Outdoor);
            nSelectList.Add(21);
            nSelectedCount++;
            Set_DLL_DBImage("21", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Mirror for id 21, control 1, with the same Any box handling as the In handler.
        /// </summary>
        private void RadioBox_Outdoor_IP66_Unchecked(object sender, RoutedEventArgs e)
        {
            if(bLoadCheck)
                if (CheckBox_Outdoor_Any.IsChecked == true) CheckBox_Outdoor_Any.IsChecked = false;

            nGroup = 5;
            nControl = 1;
            nSelectedIndex = Get_FindListIndex(21);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_Outdoor_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            Set_DLL_DBImage("21", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// Any option of group 6, stored as id 123, switching on the images of control 0 (id 23)
        /// and control 1 (id 24).
        /// </summary>
        private void RadioBox_Vendal_Any_Checked(object sender, RoutedEventArgs e)
        {
            string strGroup = "[" + TreeView_Vendal.DataContext.ToString() + "] " + RadioBox_Vendal_Any.DataContext.ToString();
            nGroup = 6;
            mainWindow.Button_SelectedOption(strGroup, RadioBox_Vendal_Any, TreeView_Vendal);
            nSelectList.Add(123);
            nSelectedCount++;

            nControl = 0;
            Set_DLL_DBImage("23", nGroup, nControl, true, 0);
            nControl = 1;
            Set_DLL_DBImage("24", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Removes id 123 and switches both Vendal images off. The extra removal runs only when Yes
        /// or No is checked at this point.
        /// </summary>
        private void RadioBox_Vendal_Any_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 6;
            nSelectedIndex = Get_FindListIndex(123);
            Remove_SelectedOptionList(nSelectedIndex);

            if (RadioBox_Vendal_Yes.IsChecked == true || RadioBox_Vendal_No.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }
            nControl = 0;
            Set_DLL_DBImage("23", nGroup, nControl, false, 0);
            nControl = 1;
            Set_DLL_DBImage("24", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// Records Vendal Yes as id 23, control 0 of group 6.
        /// </summary>
        private void RadioBox_Vendal_Yes_Checked(object sender, RoutedEventArgs e)
        {
            string strGroup = "[" + TreeView_Vendal.DataContext.ToString() + "] " + RadioBox_Vendal_Yes.DataContext.ToString();

            nGroup = 6;
            nControl = 0;

            mainWindow.Button_SelectedOption(strGroup, RadioBox_Vendal_Yes, TreeView_Vendal);
            nSelectList.Add(23);
            nSelectedCount++;
            Set_DLL_DBImage("23", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Mirror for id 23, with the extra removal when Any or No of the same group is checked.
        /// </summary>
        private void RadioBox_Vendal_Yes_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 6;
            nControl = 0;
            nSelectedIndex = Get_FindListIndex(23);
            Remove_SelectedOptionList(nSelectedIndex);

            if (RadioBox_Vendal_Any.IsChecked == true || RadioBox_Vendal_No.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }
            Set_DLL_DBImage("23", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// Records Vendal No as id 24, control 1 of group 6.
        /// </summary>
        private void RadioBox_Vendal_No_Checked(object sender, RoutedEventArgs e)
        {
            string strGroup = "[" + TreeView_Vendal.DataContext.ToString() + "] " + RadioBox_Vendal_No.DataContext.ToString();

            nGroup = 6;
            nControl = 1;

            mainWindow.Button_SelectedOption(strGroup, RadioBox_Vendal_No, TreeView_Vendal);
            nSelectList.Add(24);
            nSelectedCount++;
            Set_DLL_DBImage("24", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Mirror for id 24, with the extra removal when Yes or Any is checked.
        /// </summary>
        private void RadioBox_Vendal_No_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 6;
            nControl = 1;
            nSelectedIndex = Get_FindListIndex(24);
            Remove_SelectedOptionList(nSelectedIndex);

            if (RadioBox_Vendal_Yes.IsChecked == true || RadioBox_Vendal_Any.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }
            Set_DLL_DBImage("24", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// Passes the audio Any box's state on to Bi and No, writing CommandParameter first so the
        /// children's Unchecked handlers see the new value.
        /// </summary>
        private void CheckBox_Audio_Any_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_Audio_Any.IsChecked == true)
            {
                CheckBox_Audio_Any.CommandParameter = "true";

                CheckBox_Audio_Bi.IsChecked = true;
                CheckBox_Audio_No.IsChecked = true;
            }
            else
            {
                CheckBox_Audio_Any.CommandParameter = "false";

                CheckBox_Audio_Bi.IsChecked = false;
                CheckBox_Audio_No.IsChecked = false;
            }
        }

        /// <summary>
        /// Runs Call_Remove_SelectedOption only when the user has just cleared the Bi box.
        /// </summary>
        private void CheckBox_Audio_Bi_Click(object sender, RoutedEventArgs e)
        {
            if (!CheckBox_Audio_Bi.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }
        }

        /// <summary>
        /// Runs Call_Remove_SelectedOption only when the user has just cleared the audio No box.
        /// </summary>
        private void CheckBox_Audio_No_Click(object sender, RoutedEventArgs e)
        {
            if (!CheckBox_Audio_No.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }
        }

        /// <summary>
        /// Records audio Bi as id 25, control 0 of group 7, and sets the audio Any parameter to
        /// "true".
        /// </summary>
        private void CheckBox_Audio_Bi_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_Audio_Any.CommandParameter = "true";
            string strGroup = "[" + TreeView_Audio.DataContext.ToString() + "] " + CheckBox_Audio_Bi.DataContext.ToString();
            nGroup = 7;
            nControl = 0;
            mainWindow.Button_SelectedOption(strGroup, CheckBox_Audio_Bi, TreeView_Audio);
            nSelectList.Add(25);
            nSelectedCount++;
            Set_DLL_DBImage("25", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Mirror for id 25. When the Any parameter is "false" the button goes here; otherwise the
        /// Click handler calls Call_Remove_SelectedOption.
        /// </summary>
        private void CheckBox_Audio_Bi_Unchecked(object sender, RoutedEventArgs e)
        {
            if(bLoadCheck)
                if (CheckBox_Audio_Any.IsChecked == true) CheckBox_Audio_Any.IsChecked = false;

            nGroup = 7;
            nControl = 0;
            nSelectedIndex = Get_FindListIndex(25);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_Audio_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            Set_DLL_DBImage("25", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// Records audio No as id 26, control 1 of group 7.
        /// </summary>
        private void CheckBox_Audio_No_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_Audio_Any.CommandParameter = "true";
            string strGroup = "[" + TreeView_Audio.DataContext.ToString() + "] " + CheckBox_Audio_No.DataContext.ToString();

            nGroup = 7;
            nControl = 1;

            mainWindow.Button_SelectedOption(strGroup, CheckBox_Audio_No, TreeView_Audio);
            nSelectList.Add(26);
            nSelectedCount++;
            Set_DLL_DBImage("26", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Mirror for id 26, control 1, with the same Any box handling.
        /// </summary>
        private void CheckBox_Audio_No_Unchecked(object sender, RoutedEventArgs e)
        {
            if(bLoadCheck)
                if(CheckBox_Audio_Any.IsChecked == true) CheckBox_Audio_Any.IsChecked = false;

            nGroup = 7;
            nControl = 1;
            nSelectedIndex = Get_FindListIndex(26);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_Audio_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            Set_DLL_DBImage("26", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// Any option of group 8, stored as id 127, switching on the images of control 0 (id 27)
        /// and control 1 (id 28).
        /// </summary>
        private void Radio_Builtin_Any_Checked(object sender, RoutedEventArgs e)
        {
            string strGroup = "[" + TreeView_Builtin.DataContext.ToString() + "] " + Radio_Builtin_Any.DataContext.ToString();
            nGroup = 8;
            mainWindow.Button_SelectedOption(strGroup, Radio_Builtin_Any, TreeView_Builtin);
            nSelectList.Add(127);
            nSelectedCount++;

            nControl = 0;
            Set_DLL_DBImage("27", nGroup, nControl, true, 0);
            nControl = 1;
            Set_DLL_DBImage("28", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Removes id 127 and switches both images off. The extra removal runs only when Yes or No
        /// is checked at this point.
        /// </summary>
        private void Radio_Builtin_Any_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 8;
            nSelectedIndex = Get_FindListIndex(127);
            Remove_SelectedOptionList(nSelectedIndex);

            if (Radio_Builtin_Yes.IsChecked == true || Radio_Builtin_No.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }
            nControl = 0;
            Set_DLL_DBImage("27", nGroup, nControl, false, 0);
            nControl = 1;
            Set_DLL_DBImage("28", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// Records Builtin Yes as id 27, control 0 of group 8.
        /// </summary>
        private void Radio_Builtin_Yes_Checked(object sender, RoutedEventArgs e)
        {
            string strGroup = "[" + TreeView_Builtin.DataContext.ToString() + "] " + Radio_Builtin_Yes.DataContext.ToString();
            nGroup = 8;
            nControl = 0;

            mainWindow.Button_SelectedOption(strGroup, Radio_Builtin_Yes, TreeView_Builtin);
            nSelectList.Add(27);
            nSelectedCount++;
            Set_DLL_DBImage("27", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Mirror for id 27, with the extra removal when Any or No is checked.
        /// </summary>
        private void Radio_Builtin_Yes_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 8;
            nControl = 0;
            nSelectedIndex = Get_FindListIndex(27);
            Remove_SelectedOptionList(nSelectedIndex);

            if (Radio_Builtin_Any.IsChecked == true || Radio_Builtin_No.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }
            Set_DLL_DBImage("27", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// Records Builtin No as id 28, control 1 of group 8.
        /// </summary>
        private void Radio_Builtin_No_Checked(object sender, RoutedEventArgs e)
        {
            string strGroup = "[" + TreeView_Builtin.DataContext.ToString() + "] " + Radio_Builtin_No.DataContext.ToString();
            nGroup = 8;
            nControl = 1;

            mainWindow.Button_SelectedOption(strGroup, Radio_Builtin_No, TreeView_Builtin);
            nSelectList.Add(28);
            nSelectedCount++;
            Set_DLL_DBImage("28", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Mirror for id 28, with the extra removal when Yes or Any is checked.
        /// </summary>
        private void Radio_Builtin_No_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 8;
            nControl = 1;
            nSelectedIndex = Get_FindListIndex(28);
            Remove_SelectedOptionList(nSelectedIndex);

            if (Radio_Builtin_Yes.IsChecked == true || Radio_Builtin_Any.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }
            Set_DLL_DBImage("28", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// Any option of group 9, stored as id 129, switching on the images of control 0 (id 29)
        /// and control 1 (id 30).
        /// </summary>
        private void Radio_AVO_Any_Checked(object sender, RoutedEventArgs e)
        {
            string strGroup = "[" + TreeView_AVO.DataContext.ToString() + "] " + Radio_AVO_Any.DataContext.ToString();
            nGroup = 9;
            mainWindow.Button_SelectedOption(strGroup, Radio_AVO_Any, TreeView_AVO);
            nSelectList.Add(129);
            nSelectedCount++;

            nControl = 0;
            Set_DLL_DBImage("29", nGroup, nControl, true, 0);
            nControl = 1;
            Set_DLL_DBImage("30", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Removes id 129 and switches both AVO images off. The extra removal runs only when Yes or
        /// No is checked at this point.
        /// </summary>
        private void Radio_AVO_Any_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 9;
            nSelectedIndex = Get_FindListIndex(129);
            Remove_SelectedOptionList(nSelectedIndex);

            if (Radio_AVO_Yes.IsChecked == true || Radio_AVO_No.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }
            nControl = 0;
            Set_DLL_DBImage("29", nGroup, nControl, false, 0);
            nControl = 1;
            Set_DLL_DBImage("30", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// Records AVO Yes as id 29, control 0 of group 9, following the same order as the other
        /// radio Yes handlers.
        /// </summary>
        private void Radio_AVO_Yes_Checked(object sender, RoutedEventArgs e)
        {
            string strGroup = "[" + TreeView_AVO.DataContext.ToString() + "] " + Radio_AVO_Yes.DataContext.ToString();
            nGroup = 9;
            nControl = 0;

            mainWindow.Button_SelectedOption(strGroup, Radio_AVO_Yes, TreeView_AVO);
            nSelectList.Add(29);
            nSelectedCount++;
            Set_DLL_DBImage("29", nGroup, nControl, true, 0);
        }
    }
}
