/*
 * Handles the camera search options for focus type, optical zoom range, ONVIF, SCA and FD choices,
 * and the minimum focal length. Each Checked handler builds a "[group header] option" label, has
 * mainWindow show a selected-option button, appends a numeric option code to nSelectList,
 * increments nSelectedCount and calls Set_DLL_DBImage with the matching code string and true. Each
 * Unchecked handler looks the code up with Get_FindListIndex, removes that list entry, sometimes
 * removes the button, and calls Set_DLL_DBImage with false. The shared fields nGroup, nControl and
 * nSelectedIndex are written just before the calls that read them, so each handler sets them
 * first. The "Any" checkbox's CommandParameter ("true"/"false") tells member Unchecked handlers
 * whether to remove their own button.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WpfDemoControlLibrary;

namespace ProductsSelector.App.UserControls
{
    /// <summary>
    ///     ucSearchOptionCamera.xaml에 대한 상호 작용 논리
    /// </summary>
    /// 
    public partial class ucSearchOptionCamera : UserControl
    {
        /// <summary>
        /// Sets the Any box's CommandParameter to "true" before anything else, so that a later
        /// direct uncheck of this box leaves button removal to the click path rather than to the
        /// Unchecked handler.
        /// </summary>
        private void CheckBox_FocusType_MI_Checked(object sender, RoutedEventArgs e)
        {
            //All Count
            CheckBox_FocusType_Any.CommandParameter = "true";
            // Label is the tree header and checkbox DataContext joined as "[header] option"; for
            // example, header "A" and option "B" give "[A] B".
            var mi_text = "[" + TreeView_FocusType.DataContext.ToString() + "] " + CheckBox_FocusType_MI.DataContext.ToString();

            //화면출력부분 추가코드
            nGroup = 19;
            // Group 19 holds the focus-type boxes: MI, No and AL use controls 2, 3 and 4, paired
            // with codes 58, 71 and 75.
            nControl = 2;
            mainWindow.Button_SelectedOption(mi_text, CheckBox_FocusType_MI, TreeView_FocusType);

            // The code added here must match the one the Unchecked handler passes to
            // Get_FindListIndex and the string given to Set_DLL_DBImage, or the entry cannot be
            // found later.
            nSelectList.Add(58);
            ++nSelectedCount;

            // The last argument is 0 for every checkbox and radio option; only the focal-length
            // box passes a real number there.
            Set_DLL_DBImage("58", nGroup, nControl, true, 0);
        }
        private void CheckBox_FocusType_MI_Unchecked(object sender, RoutedEventArgs e)
        {
            //All Count
            if (bLoadCheck == true && CheckBox_FocusType_Any.IsChecked == true)
            {
                // Only during normal use (bLoadCheck true): unchecking one member means "all" no
                // longer holds, so Any is cleared. Setting IsChecked in code does not raise Click,
                // so Any's click handler does not run and the other members stay checked.
                CheckBox_FocusType_Any.IsChecked = false;
            }
            nGroup = 19;
            nControl = 2;
            // The index is looked up before removal and reused for both the list entry and its
            // button, so the two removals must use the same value.
            nSelectedIndex = Get_FindListIndex(58);

            Remove_SelectedOptionList(nSelectedIndex);
            // The button is removed here only when the Any box has switched the whole group off
            // (parameter "false"); a member unchecked by hand has "true" and relies on its Click
            // handler instead.
            if (CheckBox_FocusType_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            Set_DLL_DBImage("58", nGroup, nControl, false, 0);
        }
        private void CheckBox_FocusType_No_Checked(object sender, RoutedEventArgs e)
        {
            //All Count
            CheckBox_FocusType_Any.CommandParameter = "true";
            // Same pattern as MI with code 71 and control 3.
            var no_text = "[" + TreeView_FocusType.DataContext.ToString() + "] " + CheckBox_FocusType_No.DataContext.ToString();

            //화면출력부분 추가코드
            nGroup = 19;
            nControl = 3;
            mainWindow.Button_SelectedOption(no_text, CheckBox_FocusType_No, TreeView_FocusType);

            // Code 71 is looked up again by CheckBox_FocusType_No_Unchecked.
            nSelectList.Add(71);
            ++nSelectedCount;

            Set_DLL_DBImage("71", nGroup, nControl, true, 0);
        }
        private void CheckBox_FocusType_No_Unchecked(object sender, RoutedEventArgs e)
        {
            //All Count
            if (bLoadCheck == true && CheckBox_FocusType_Any.IsChecked == true)
            {
                CheckBox_FocusType_Any.IsChecked = false;
            }
            nGroup = 19;
            nControl = 3;
            // The lookup must use 71, the code this box's Checked handler appended.
            nSelectedIndex = Get_FindListIndex(71);

            Remove_SelectedOptionList(nSelectedIndex);
            if (CheckBox_FocusType_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            Set_DLL_DBImage("71", nGroup, nControl, false, 0);
        }
        private void CheckBox_FocusType_AL_Checked(object sender, RoutedEventArgs e)
        {

            //All Count
            CheckBox_FocusType_Any.CommandParameter = "true";
            // Same pattern as MI with code 75 and control 4.
            var al_text = "[" + TreeView_FocusType.DataContext.ToString() + "] " + CheckBox_FocusType_AL.DataContext.ToString();

            //화면출력부분 추가코드
            nGroup = 19;
            nControl = 4;
            mainWindow.Button_SelectedOption(al_text, CheckBox_FocusType_AL, TreeView_FocusType);

            // Code 75 is looked up again by CheckBox_FocusType_AL_Unchecked.
            nSelectList.Add(75);
            ++nSelectedCount;

            Set_DLL_DBImage("75", nGroup, nControl, true, 0);
        }
        private void CheckBox_FocusType_AL_Unchecked(object sender, RoutedEventArgs e)
        {
            //All Count
            if (bLoadCheck == true && CheckBox_FocusType_Any.IsChecked == true)
            {
                CheckBox_FocusType_Any.IsChecked = false;
            }
            nGroup = 19;
            nControl = 4;
            // Uses 75 to match the entry added by the AL Checked handler.
            nSelectedIndex = Get_FindListIndex(75);

            Remove_SelectedOptionList(nSelectedIndex);
            if (CheckBox_FocusType_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            Set_DLL_DBImage("75", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// Click runs only on user action, after IsChecked has toggled. It copies Any's new state
        /// onto all five zoom boxes; each box that changes state runs its own Checked or Unchecked
        /// handler, and a box already in that state raises no event.
        /// </summary>
        private void CheckBox_OZR_Any_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_OZR_Any.IsChecked == true)
            {
                // Any set to "true" before the members are checked; their Checked handlers also
                // write "true", so the value stays consistent.
                CheckBox_OZR_Any.CommandParameter = "true";
                CheckBox_OZR_12x.IsChecked = true;
                CheckBox_OZR_13to20x.IsChecked = true;
                CheckBox_OZR_21to37x.IsChecked = true;
                CheckBox_OZR_38higher.IsChecked = true;
                CheckBox_OZR_None.IsChecked = true;
            }
            else
            {
                // Set to "false" before the members are unchecked, so each member's Unchecked
                // handler sees "false" and removes its own button; Any is already unchecked, so
                // they do not try to clear it again.
                CheckBox_OZR_Any.CommandParameter = "false";
                CheckBox_OZR_12x.IsChecked = false;
                CheckBox_OZR_13to20x.IsChecked = false;
                CheckBox_OZR_21to37x.IsChecked = false;
                CheckBox_OZR_38higher.IsChecked = false;
                CheckBox_OZR_None.IsChecked = false;
            }
        }
        /// <summary>
        /// A CheckBox toggles IsChecked, raising Checked or Unchecked, before Click, so by now the
        /// Unchecked handler has already dropped the list entry; this only handles the button for a
        /// user-driven uncheck.
        /// </summary>
        private void CheckBox_OZR_12x_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_OZR_12x.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }
        private void CheckBox_OZR_13to20x_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_OZR_13to20x.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }
        private void CheckBox_OZR_21to37x_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_OZR_21to37x.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }
        private void CheckBox_OZR_38higher_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_OZR_38higher.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }
        private void CheckBox_OZR_None_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_OZR_None.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }
        /// <summary>
        /// Zoom boxes use group 20: 12x, 13to20x, 21to37x, 38higher and None map to controls 0 to 4
        /// and codes 60, 61, 62, 63 and 72.
        /// </summary>
        private void CheckBox_OZR_12x_Checked(object sender, RoutedEventArgs e)
        {
            //All Count
            CheckBox_OZR_Any.CommandParameter = "true";
            // Label uses the zoom tree header, for example "[header] option" from the two
            // DataContexts.
            var zoom12_text = "[" + TreeView_OZR.DataContext.ToString() + "] " + CheckBox_OZR_12x.DataContext.ToString();

            //화면출력부분 추가코드
            nGroup = 20;
            nControl = 0;
            mainWindow.Button_SelectedOption(zoom12_text, CheckBox_OZR_12x, TreeView_OZR);

            // Code 60 is searched for again in CheckBox_OZR_12x_Unchecked.
            nSelectList.Add(60);
            ++nSelectedCount;

            Set_DLL_DBImage("60", nGroup, nControl, true, 0);
        }
        private void CheckBox_OZR_12x_Unchecked(object sender, RoutedEventArgs e)
        {
            //All Count
            if (bLoadCheck == true && CheckBox_OZR_Any.IsChecked == true)
            {
                // Clearing Any in code raises Any's Unchecked but not its Click, so the other zoom
                // boxes stay checked and the parameter stays "true".
                CheckBox_OZR_Any.IsChecked = false;
            }

            nGroup = 20;
            nControl = 0;
            // Looks up 60, the code added by the 12x Checked handler.
            nSelectedIndex = Get_FindListIndex(60);

            Remove_SelectedOptionList(nSelectedIndex);
            // True only while CheckBox_OZR_Any_Click is unchecking the whole group.
            if (CheckBox_OZR_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            Set_DLL_DBImage("60", nGroup, nControl, false, 0);
        }
        private void CheckBox_OZR_13to20x_Checked(object sender, RoutedEventArgs e)
        {
            //All Count
            CheckBox_OZR_Any.CommandParameter = "true";
            var zoom13to20_text = "[" + TreeView_OZR.DataContext.ToString() + "] " + CheckBox_OZR_13to20x.DataContext.ToString();

            //화면출력부분 추가코드
            nGroup = 20;
            nControl = 1;
            mainWindow.Button_SelectedOption(zoom13to20_text, CheckBox_OZR_13to20x, TreeView_OZR);

            // Code 61 pairs with control 1 in group 20.
            nSelectList.Add(61);
            ++nSelectedCount;

            Set_DLL_DBImage("61", nGroup, nControl, true, 0);
        }
        private void CheckBox_OZR_13to20x_Unchecked(object sender, RoutedEventArgs e)
        {
            //All Count
            if (bLoadCheck == true && CheckBox_OZR_Any.IsChecked == true)
            {
                CheckBox_OZR_Any.IsChecked = false;
            }

            nGroup = 20;
            nControl = 1;
            // Looks up 61 to match the 13to20x Checked handler.
            nSelectedIndex = Get_FindListIndex(61);

            Remove_SelectedOptionList(nSelectedIndex);
            if (CheckBox_OZR_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            Set_DLL_DBImage("61", nGroup, nControl, false, 0);
        }
        private void CheckBox_OZR_21to37x_Checked(object sender, RoutedEventArgs e)
        {

            //All Count
            CheckBox_OZR_Any.CommandParameter = "true";
            var zoom21to37_text = "[" + TreeView_OZR.DataContext.ToString() + "] " + CheckBox_OZR_21to37x.DataContext.ToString();

            //화면출력부분 추가코드
            nGroup = 20;
            nControl = 2;
            mainWindow.Button_SelectedOption(zoom21to37_text, CheckBox_OZR_21to37x, TreeView_OZR);

            // Code 62 pairs with control 2 in group 20.
            nSelectList.Add(62);
            ++nSelectedCount;
            Set_DLL_DBImage("62", nGroup, nControl, true, 0);
        }

        private void CheckBox_OZR_21to37x_Unchecked(object sender, RoutedEventArgs e)
        {
            //All Count
            if (bLoadCheck == true && CheckBox_OZR_Any.IsChecked == true)
            {
                CheckBox_OZR_Any.IsChecked = false;
            }
            nGroup = 20;
            nControl = 2;
            // Looks up 62 to match the 21to37x Checked handler.
            nSelectedIndex = Get_FindListIndex(62);

            Remove_SelectedOptionList(nSelectedIndex);
            if (CheckBox_OZR_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            Set_DLL_DBImage("62", nGroup, nControl, false, 0);
        }
        private void CheckBox_OZR_38higher_Checked(object sender, RoutedEventArgs e)
        {
            //All Count
            CheckBox_OZR_Any.CommandParameter = "true";
            var zoom38higher_text = "[" + TreeView_OZR.DataContext.ToString() + "] " + CheckBox_OZR_38higher.DataContext.ToString();

            //화면출력부분 추가코드
            nGroup = 20;
            nControl = 3;
            mainWindow.Button_SelectedOption(zoom38higher_text, CheckBox_OZR_38higher, TreeView_OZR);

            // Code 63 pairs with control 3 in group 20.
            nSelectList.Add(63);
            ++nSelectedCount;

            Set_DLL_DBImage("63", nGroup, nControl, true, 0);
        }
        private void CheckBox_OZR_38higher_Unchecked(object sender, RoutedEventArgs e)
        {

            //All Count
            if (bLoadCheck == true && CheckBox_OZR_Any.IsChecked == true)
            {
                CheckBox_OZR_Any.IsChecked = false;
            }

            nGroup = 20;
            nControl = 3;
            // Looks up 63 to match the 38higher Checked handler.
            nSelectedIndex = Get_FindListIndex(63);

            Remove_SelectedOptionList(nSelectedIndex);
            if (CheckBox_OZR_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            Set_DLL_DBImage("63", nGroup, nControl, false, 0);
        }
        private void CheckBox_OZR_None_Checked(object sender, RoutedEventArgs e)
        {
            //All Count
            CheckBox_OZR_Any.CommandParameter = "true";
            var zoomNone_text = "[" + TreeView_OZR.DataContext.ToString() + "] " + CheckBox_OZR_None.DataContext.ToString();

            //화면출력부분 추가코드
            nGroup = 20;
            nControl = 4;
            mainWindow.Button_SelectedOption(zoomNone_text, CheckBox_OZR_None, TreeView_OZR);

            // Code 72 pairs with control 4 in group 20.
            nSelectList.Add(72);
            ++nSelectedCount;

            Set_DLL_DBImage("72", nGroup, nControl, true, 0);
        }
        private void CheckBox_OZR_None_Unchecked(object sender, RoutedEventArgs e)
        {
            //All Count
            if (bLoadCheck == true && CheckBox_OZR_Any.IsChecked == true)
            {
                CheckBox_OZR_Any.IsChecked = false;
            }
            nGroup = 20;
            nControl = 4;
            // Looks up 72 to match the None Checked handler.
            nSelectedIndex = Get_FindListIndex(72);

            Remove_SelectedOptionList(nSelectedIndex);
            if (CheckBox_OZR_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            Set_DLL_DBImage("72", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// Group 21. "Any" is stored in the list as the single code 165 but turns on both option
        /// images: code "65" on control 0 and code "66" on control 1. For example, choosing Any
        /// adds one list entry (165) and two image calls.
        /// </summary>
        private void Radio_ONVIF_Any_Checked(object sender, RoutedEventArgs e)
        {
            var any_text = "[" + TreeView_ONVIF.DataContext.ToString() + "] " + Radio_ONVIF_Any.DataContext.ToString();
            nGroup = 21;

            //화면출력부분 추가코드
            mainWindow.Button_SelectedOption(any_text, Radio_ONVIF_Any, TreeView_ONVIF);

            // 165 is distinct from 65 and 66, so the Any entry can be found and removed without
            // touching the Yes or No entries.
            nSelectList.Add(165);
            ++nSelectedCount;
            // nControl is set before each image call because the two calls target different
            // controls.
            nControl = 0;
            Set_DLL_DBImage("65", nGroup, nControl, true, 0);
            nControl = 1;
            Set_DLL_DBImage("66", nGroup, nControl, true, 0);
        }
        private void Radio_ONVIF_Any_Unchecked(object sender, RoutedEventArgs e)
        {
            // Runs when another radio in the group is chosen or when Any is cleared in code. It
            // removes the 165 entry and turns off both images; a sibling's Checked handler then
            // turns its own image back on.
            nGroup = 21;
            // Looks up 165, the code Any_Checked added, not 65 or 66.
            nSelectedIndex = Get_FindListIndex(165);

            Remove_SelectedOptionList(nSelectedIndex);

            // A checked sibling means this uncheck came from switching to that sibling, so the old
            // button is removed through Call_Remove_SelectedOption.
            if (Radio_ONVIF_Yes.IsChecked == true || Radio_ONVIF_No.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }
            // Turns off both controls to mirror the two true calls in Radio_ONVIF_Any_Checked.
            nControl = 0;
            Set_DLL_DBImage("65", nGroup, nControl, false, 0);
            nControl = 1;
            Set_DLL_DBImage("66", nGroup, nControl, false, 0);
        }

        private void Radio_ONVIF_Yes_Checked(object sender, RoutedEventArgs e)
        {
            //화면출력부분 추가코드
            nGroup = 21;
            // Yes is control 0 with code 65; No is control 1 with code 66.
            nControl = 0;
            var onvifY_text = "[" + TreeView_ONVIF.DataContext.ToString() + "] " + Radio_ONVIF_Yes.DataContext.ToString();
            mainWindow.Button_SelectedOption(onvifY_text, Radio_ONVIF_Yes, TreeView_ONVIF);

            // Code 65 is searched for again in Radio_ONVIF_Yes_Unchecked.
            nSelectList.Add(65);
            ++nSelectedCount;

            Set_DLL_DBImage("65", nGroup, nControl, true, 0);
        }
        private void Radio_ONVIF_Yes_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 21;
            nControl = 0;
            // Looks up 65; the list entry is removed before the button check below.
            nSelectedIndex = Get_FindListIndex(65);
            Remove_SelectedOptionList(nSelectedIndex);


            // Removes the button only when the uncheck was caused by choosing Any or No in the
            // same group.
            if (Radio_ONVIF_Any.IsChecked == true || Radio_ONVIF_No.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }
            Set_DLL_DBImage("65", nGroup, nControl, false, 0);
        }

        private void Radio_ONVIF_No_Checked(object sender, RoutedEventArgs e)
        {
            //화면출력부분 추가코드
            nGroup = 21;
            // No is control 1 with code 66, sharing group 21 with Yes and Any.
            nControl = 1;
            var onvifN_text = "[" + TreeView_ONVIF.DataContext.ToString() + "] " + Radio_ONVIF_No.DataContext.ToString();
            mainWindow.Button_SelectedOption(onvifN_text, Radio_ONVIF_No, TreeView_ONVIF);

            // Code 66 is searched for again in Radio_ONVIF_No_Unchecked.
            nSelectList.Add(66);
            ++nSelectedCount;

            Set_DLL_DBImage("66", nGroup, nControl, true, 0);
        }
        private void Radio_ONVIF_No_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 21;
            nControl = 1;
            // Looks up 66 to match the No Checked handler.
            nSelectedIndex = Get_FindListIndex(66);
            Remove_SelectedOptionList(nSelectedIndex);

            // Removes the button only when Yes or Any is now the chosen radio.
            if (Radio_ONVIF_Yes.IsChecked == true || Radio_ONVIF_Any.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }
            Set_DLL_DBImage("66", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// Group 22, same layout as ONVIF: Any stores 167 in the list and turns on code "67" on
        /// control 0 and "68" on control 1.
        /// </summary>
        private void Radio_SCA_Any_Checked(object sender, RoutedEventArgs e)
        {
            var any_text = "[" + TreeView_SCA.DataContext.ToString() + "] " + Radio_SCA_Any.DataContext.ToString();
            nGroup = 22;

            //화면출력부분 추가코드
            mainWindow.Button_SelectedOption(any_text, Radio_SCA_Any, TreeView_SCA);
            // 167 stands for the whole SCA group so it can be removed separately from 67 and 68.
            nSelectList.Add(167);

            ++nSelectedCount;
            nControl = 0;
            Set_DLL_DBImage("67", nGroup, nControl, true, 0);
            nControl = 1;
            Set_DLL_DBImage("68", nGroup, nControl, true, 0);
        }
        private void Radio_SCA_Any_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 22;
            // Looks up 167, the code Radio_SCA_Any_Checked added.
            nSelectedIndex = Get_FindListIndex(167);
            Remove_SelectedOptionList(nSelectedIndex);

            // A checked sibling means this uncheck came from switching within the group.
            if (Radio_SCA_Yes.IsChecked == true || Radio_SCA_No.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }
            // Clears both controls, mirroring the two true calls in Radio_SCA_Any_Checked.
            nControl = 0;
            Set_DLL_DBImage("67", nGroup, nControl, false, 0);
            nControl = 1;
            Set_DLL_DBImage("68", nGroup, nControl, false, 0);
        }

        private void Radio_SCA_Yes_Checked(object sender, RoutedEventArgs e)
        {
            //화면출력부분 추가코드
            nGroup = 22;
            // Yes is control 0 with code 67.
            nControl = 0;
            var scaY_text = "[" + TreeView_SCA.DataContext.ToString() + "] " + Radio_SCA_Yes.DataContext.ToString();
            mainWindow.Button_SelectedOption(scaY_text, Radio_SCA_Yes, TreeView_SCA);

            // Code 67 is searched for again in Radio_SCA_Yes_Unchecked.
            nSelectList.Add(67);
            ++nSelectedCount;

            Set_DLL_DBImage("67", nGroup, nControl, true, 0);
        }
        private void Radio_SCA_Yes_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 22;
            nControl = 0;
            // Looks up 67 to match the Yes Checked handler.
            nSelectedIndex = Get_FindListIndex(67);

            Remove_SelectedOptionList(nSelectedIndex);

            // Removes the button only when Any or No took over the selection.
            if (Radio_SCA_Any.IsChecked == true || Radio_SCA_No.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }
            Set_DLL_DBImage("67", nGroup, nControl, false, 0);
        }

        private void Radio_SCA_No_Checked(object sender, RoutedEventArgs e)
        {
            //화면출력부분 추가코드
            nGroup = 22;
            // No is control 1 with code 68.
            nControl = 1;
            var scaN_text = "[" + TreeView_SCA.DataContext.ToString() + "] " + Radio_SCA_No.DataContext.ToString();
            mainWindow.Button_SelectedOption(scaN_text, Radio_SCA_No, TreeView_SCA);

            // Code 68 is searched for again in Radio_SCA_No_Unchecked.
            nSelectList.Add(68);
            ++nSelectedCount;

            Set_DLL_DBImage("68", nGroup, nControl, true, 0);
        }
        private void Radio_SCA_No_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 22;
            nControl = 1;
            // Looks up 68 to match the No Checked handler.
            nSelectedIndex = Get_FindListIndex(68);

            Remove_SelectedOptionList(nSelectedIndex);

            // Removes the button only when Yes or Any took over the selection.
            if (Radio_SCA_Yes.IsChecked == true || Radio_SCA_Any.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }
            Set_DLL_DBImage("68", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// Group 23, same layout again: Any stores 169 and turns on code "69" on control 0 and "70"
        /// on control 1.
        /// </summary>
        private void Radio_FD_Any_Checked(object sender, RoutedEventArgs e)
        {
            var any_text = "[" + TreeView_FD.DataContext.ToString() + "] " + Radio_FD_Any.DataContext.ToString();

            nGroup = 23;

            //화면출력부분 추가코드
            mainWindow.Button_SelectedOption(any_text, Radio_FD_Any, TreeView_FD);
            // 169 stands for the whole FD group, distinct from 69 and 70.
            nSelectList.Add(169);

            ++nSelectedCount;

            nControl = 0;
            Set_DLL_DBImage("69", nGroup, nControl, true, 0);
            nControl = 1;
            Set_DLL_DBImage("70", nGroup, nControl, true, 0);
        }
        private void Radio_FD_Any_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 23;
            // Looks up 169, the code Radio_FD_Any_Checked added.
            nSelectedIndex = Get_FindListIndex(169);
            Remove_SelectedOptionList(nSelectedIndex);

            // A checked sibling means the selection moved within the group.
            if (Radio_FD_Yes.IsChecked == true || Radio_FD_No.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }
            // Clears both controls, mirroring the two true calls in Radio_FD_Any_Checked.
            nControl = 0;
            Set_DLL_DBImage("69", nGroup, nControl, false, 0);
            nControl = 1;
            Set_DLL_DBImage("70", nGroup, nControl, false, 0);
        }

        private void Radio_FD_Yes_Checked(object sender, RoutedEventArgs e)
        {
            //화면출력부분 추가코드
            nGroup = 23;
            // Yes is control 0 with code 69.
            nControl = 0;
            var FDY_text = "[" + TreeView_FD.DataContext.ToString() + "] " + Radio_FD_Yes.DataContext.ToString();
            mainWindow.Button_SelectedOption(FDY_text, Radio_FD_Yes, TreeView_FD);

            // Code 69 is searched for again in Radio_FD_Yes_Unchecked.
            nSelectList.Add(69);
            ++nSelectedCount;

            Set_DLL_DBImage("69", nGroup, nControl, true, 0);
        }
        private void Radio_FD_Yes_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 23;
            nControl = 0;
            // Looks up 69 to match the Yes Checked handler.
            nSelectedIndex = Get_FindListIndex(69);
            Remove_SelectedOptionList(nSelectedIndex);

            // Removes the button only when Any or No took over the selection.
            if (Radio_FD_Any.IsChecked == true || Radio_FD_No.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }
            Set_DLL_DBImage("69", nGroup, nControl, false, 0);
        }

        private void Radio_FD_No_Checked(object sender, RoutedEventArgs e)
        {
            //화면출력부분 추가코드
            nGroup = 23;
            // No is control 1 with code 70.
            nControl = 1;
            var FDN_text = "[" + TreeView_FD.DataContext.ToString() + "] " + Radio_FD_No.DataContext.ToString();
            mainWindow.Button_SelectedOption(FDN_text, Radio_FD_No, TreeView_FD);

            // Code 70 is searched for again in Radio_FD_No_Unchecked.
            nSelectList.Add(70);
            ++nSelectedCount;

            Set_DLL_DBImage("70", nGroup, nControl, true, 0);
        }
        private void Radio_FD_No_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 23;
            nControl = 1;
            // Looks up 70 to match the No Checked handler.
            nSelectedIndex = Get_FindListIndex(70);

            Remove_SelectedOptionList(nSelectedIndex);

            // Removes the button only when Yes or Any took over the selection.
            if (Radio_FD_Yes.IsChecked == true || Radio_FD_Any.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }
            Set_DLL_DBImage("70", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// Filters keys before they reach the minimum focal-length box. Editing and arrow keys
        /// return early with Handled left false so they still work; every other key is blocked
        /// unless it is a digit.
        /// </summary>
        private void EditBox_FocalLenth_Min_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            int nPressKey = (int)e.Key;
            nGroup = 24;
            nControl = 0;

            // Returning here keeps Backspace, Delete and the arrow keys usable, since the digit
            // test below would otherwise mark them handled.
            if (e.Key == Key.BrowserBack || e.Key == Key.Back || e.Key == Key.Left || e.Key == Key.Right || e.Key == Key.Delete)
            {
                return;
            }

            // In WPF's Key enum, 34 to 43 are D0 to D9 and 74 to 83 are NumPad0 to NumPad9. Any
            // other key sets Handled to true and is dropped; for example, Key.A gives Handled true
            // and Key.D5 gives false.
            e.Handled = !((nPressKey < 84 && nPressKey > 73) || (nPressKey < 44 && nPressKey > 33));
        }
        private void EditBox_FocalLenth_Max_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Same digit filter as the minimum box; it also writes group 24, control 0.
            int nPressKey = (int)e.Key;
            nGroup = 24;
            nControl = 0;

            // Editing keys pass through unfiltered, as in the minimum box.
            if (e.Key == Key.BrowserBack || e.Key == Key.Back || e.Key == Key.Left || e.Key == Key.Right || e.Key == Key.Delete)
            {
                return;
            }

            // Uses the same Key ranges as the minimum box: top-row and keypad digits only.
            e.Handled = !((nPressKey < 84 && nPressKey > 73) || (nPressKey < 44 && nPressKey > 33));
        }
        /// <summary>
        /// Replaces the single code-59 entry whenever the minimum changes. A non-zero value re-adds
        /// the entry and button with the parsed number; zero or empty removes them and may reset
        /// both boxes.
        /// </summary>
        private void EditBox_FocalLenth_Min_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Skips text changes made before loading completes (bLoadCheck false), so initial
            // values do not create entries.
            if (bLoadCheck == false)
            {
                return;
            }

            // strMinNum is a shared field, so the last minimum text stays available after this
            // handler returns.
            strMinNum = EditBox_FocalLenth_Min.Text;
            var dChangeNum = 0.0;
            nGroup = 24;
            nControl = 0;

            if (EditBox_FocalLenth_Min.Text == "")
            {
                // An empty box is treated as "0", so clearing it takes the zero path and removes
                // the entry.
                strMinNum = "0";
            }

            // Text longer than three characters is ignored completely, which caps the minimum at
            // 999. Text that is not a number (Shift with a digit key gives a symbol) counts as 0.
            if (strMinNum.Length <= 3)
            {
                double.TryParse(strMinNum, out dChangeNum);
                // Label uses the raw text of both boxes; for example, min "10" and max "50" give
                // "[header] 10 mm to 50 mm".
                var text =
                    "[" + TreeView_FocalLenth.DataContext.ToString() + "] " + EditBox_FocalLenth_Min.Text +
                    " mm to " + EditBox_FocalLenth_Max.Text + " mm";
                if (dChangeNum == 0)
                {
                    // The code-59 entry and its button are removed first (the button is left alone
                    // while its own chip is being closed). If the flag is "true" or the maximum is
                    // not "0", both boxes are then reset to "0" and both image controls (0 and 1)
                    // are cleared.
                    nSelectedIndex = Get_FindListIndex(59);
                    Remove_SelectedOptionList(nSelectedIndex);
                    Remove_Button_SelectedOption(nSelectedIndex);
                    if (EditBox_FocalLenth_Min.DataContext == "true" ||
                        EditBox_FocalLenth_Max.Text.CompareTo("0") != 0)
                    {
                        // Setting Text raises TextChanged again for the minimum box when the text
                        // actually changes; that nested call finds 0 and takes this branch again
                        // before the outer call continues.
                        EditBox_FocalLenth_Min.Text = "0";
                        EditBox_FocalLenth_Max.Text = "0";

                        nControl = 0;
                        Set_DLL_DBImage("59", nGroup, nControl, false, 0);
                        nControl = 1;
                        Set_DLL_DBImage("59", nGroup, nControl, false, 0);
                    }

                    // nControl is 1 here if the reset block ran and 0 otherwise, so this call
                    // targets control 1 after a reset and control 0 without one.
                    Set_DLL_DBImage("59", nGroup, nControl, false, dChangeNum);
                    // DataContext is used as a string flag; it is set back to "false" after both
                    // paths.
                    EditBox_FocalLenth_Min.DataContext = "false";
                }
                else
                {
                    // The old entry and button are removed first so that each keystroke replaces
                    // the focal-length option instead of adding another; for example, typing "1"
                    // then "15" leaves one entry showing 15.
                    nSelectedIndex = Get_FindListIndex(59);
                    Remove_SelectedOptionList(nSelectedIndex);
                    Remove_Button_SelectedOption(nSelectedIndex);

                    // The button is tied to the minimum box and the focal-length tree, like the
                    // checkbox and radio buttons.
                    mainWindow.Button_SelectedOption(text, EditBox_FocalLenth_Min, TreeView_FocalLenth);

                    nSelectList.Add(59);
                    ++nSelectedCount;

                    // Passes the parsed minimum as the last argument, for example 15.0 for "15".
                    Set_DLL_DBImage("59", nGroup, nControl, true, dChangeNum);
                    EditBox_FocalLenth_Min.DataContext = "false";
                }
            }
            // Reset to 0 on every path that passes the bLoadCheck check, including text longer
            // than three characters, so later calls do not inherit control 1.
            nControl = 0;
        }
    }
}
