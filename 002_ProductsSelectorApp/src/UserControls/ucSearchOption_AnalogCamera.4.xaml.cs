/*
 * Keeps a WPF search panel's focus-type, zoom-ratio, ONVIF, 3PP and AT boxes in step with a shared
 * selection state. Each checked option adds a numeric code to nSelectList, raises nSelectedCount,
 * asks mainWindow for a selected-option button titled from the tree and box DataContext, and calls
 * Set_DLL_DBImage with its group and control index turned on. Unchecking reverses this: it finds
 * the code's index, removes the list entry and turns the image off. Every group except AT has an
 * All box whose Click handler writes "true" or "false" into its CommandParameter before setting
 * each child, so the children's Unchecked handlers can tell a bulk clear from a single one. The
 * handlers share the fields nGroup, nControl and nSelectedIndex, so each is assigned just before
 * the calls that read it.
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
        /// 포커스유형_전체선택
        /// </summary>
        private void CheckBox_FocusType_All_Click(object sender, RoutedEventArgs e)
        {
            // IsChecked is a nullable bool, so this branch runs only for a definite check. A null,
            // indeterminate state falls to the else branch and clears every child.
            if (CheckBox_FocusType_All.IsChecked.HasValue && CheckBox_FocusType_All.IsChecked == true)
            {
                //라디오버튼의 클릭 이벤트가 "체크됨" 이벤트 보다 먼저 실행되기 때문에 여기서 속성값을 지정해 둔다.
                CheckBox_FocusType_All.CommandParameter = "true";

                // The flag is written before the children change because setting IsChecked runs
                // each child's Checked or Unchecked handler at once, and those handlers read it. A
                // child that is already checked raises no Checked event, so it is not added to
                // nSelectList a second time.
                CheckBox_FocusType_FL.IsChecked = true;
                CheckBox_FocusType_VL.IsChecked = true;
                CheckBox_FocusType_No.IsChecked = true;
            }
            else
            {
                // Writing "false" first tells each child's Unchecked handler that this is a bulk
                // clear, so it also calls Remove_Button_SelectedOption with the index it found.
                CheckBox_FocusType_All.CommandParameter = "false";

                // Children that are already unchecked raise no Unchecked event, so only the
                // options that were selected are removed.
                CheckBox_FocusType_FL.IsChecked = false;
                CheckBox_FocusType_VL.IsChecked = false;
                CheckBox_FocusType_No.IsChecked = false;
            }
        }

        /// <summary>
        /// 포커스유형_FL
        /// </summary>
        private void CheckBox_FocusType_FL_Click(object sender, RoutedEventArgs e)
        {
            // Acts only when this click left the box unchecked; a click that checks it needs
            // nothing here because the Checked handler has already registered the option. Setting
            // IsChecked from code, as the All handler does, raises no Click, so this path serves
            // single user clicks only.
            if (CheckBox_FocusType_FL.IsChecked.HasValue && CheckBox_FocusType_FL.IsChecked == false)
                Call_Remove_SelectedOption();
        }

        /// <summary>
        /// 포커스유형_VL
        /// </summary>
        private void CheckBox_FocusType_VL_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_FocusType_VL.IsChecked.HasValue && CheckBox_FocusType_VL.IsChecked == false)
                Call_Remove_SelectedOption();
        }

        /// <summary>
        /// 포커스유형_No
        /// </summary>
        private void CheckBox_FocusType_No_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_FocusType_No.IsChecked.HasValue && CheckBox_FocusType_No.IsChecked == false)
                Call_Remove_SelectedOption();
        }

        /// <summary>
        /// Registers focus type FL under group 12, control 0 and code 37.
        /// </summary>
        private void CheckBox_FocusType_FL_Checked(object sender, RoutedEventArgs e)
        {
            // Any child check puts the All flag back to "true". A later single uncheck then skips
            // the bulk-clear branch of its Unchecked handler and leaves the button to the Click
            // handler's Call_Remove_SelectedOption.
            CheckBox_FocusType_All.CommandParameter = "true";
            // Example: tree DataContext "Focus" and box DataContext "FL" give the title "[Focus]
            // FL". Both DataContext values must be set, because ToString on a null DataContext
            // throws NullReferenceException.
            string sKindTitle = "[" + TreeView_FocusType.DataContext.ToString() + "] " + CheckBox_FocusType_FL.DataContext.ToString();
            // Group 12 with controls 0, 1 and 2 stands for FL, VL and No. The same pair is passed
            // to Set_DLL_DBImage below and set again in the matching Unchecked handler.
            nGroup = 12;
            nControl = 0;

            mainWindow.Button_SelectedOption(sKindTitle, CheckBox_FocusType_FL, TreeView_FocusType);
            // Code 37 is the key Get_FindListIndex looks up when this box is unchecked. The string
            // "37" below carries the same code to the image call.
            nSelectList.Add(37);
            nSelectedCount++;

            Set_DLL_DBImage("37", nGroup, nControl, true, 0);
        }

        private void CheckBox_FocusType_FL_Unchecked(object sender, RoutedEventArgs e)
        {
            // With bLoadCheck true and All still ticked, one child going off means not every child
            // is on, so All is cleared. Setting it from code raises no Click, so the other
            // children keep their state.
            if (bLoadCheck && CheckBox_FocusType_All.IsChecked == true)
                CheckBox_FocusType_All.IsChecked = false;

            nGroup = 12;
            nControl = 0;

            // The index is found before Remove_SelectedOptionList changes the list, and the same
            // value is used again for the button removal below.
            nSelectedIndex = Get_FindListIndex(37);
            Remove_SelectedOptionList(nSelectedIndex);

            // Only a bulk clear from the All Click handler leaves "false" here. After a single
            // click the flag is still "true" from a Checked handler, so the button is left to
            // Call_Remove_SelectedOption.
            if ((string)CheckBox_FocusType_All.CommandParameter == "false")
                Remove_Button_SelectedOption(nSelectedIndex);

            // The false argument turns this option's image off. The last argument is 0 in every
            // Set_DLL_DBImage call in this file.
            Set_DLL_DBImage("37", nGroup, nControl, false, 0);
        }

        private void CheckBox_FocusType_VL_Checked(object sender, RoutedEventArgs e)
        {
            // Same registration as FL, with control 1 and code 38.
            CheckBox_FocusType_All.CommandParameter = "true";
            string sKindTitle = "[" + TreeView_FocusType.DataContext.ToString() + "] " + CheckBox_FocusType_VL.DataContext.ToString();
            nGroup = 12;
            nControl = 1;

            mainWindow.Button_SelectedOption(sKindTitle, CheckBox_FocusType_VL, TreeView_FocusType);
            nSelectList.Add(38);
            nSelectedCount++;

            Set_DLL_DBImage("38", nGroup, nControl, true, 0);
        }

        private void CheckBox_FocusType_VL_Unchecked(object sender, RoutedEventArgs e)
        {
            // Same rule as the FL handler: a child going off while All is ticked clears All
            // without a Click.
            if (bLoadCheck && CheckBox_FocusType_All.IsChecked == true)
                CheckBox_FocusType_All.IsChecked = false;

            nGroup = 12;
            nControl = 1;

            // Code 38 must match the value added in the VL Checked handler, or the lookup finds a
            // different entry.
            nSelectedIndex = Get_FindListIndex(38);
            Remove_SelectedOptionList(nSelectedIndex);

            if ((string)CheckBox_FocusType_All.CommandParameter == "false")
                Remove_Button_SelectedOption(nSelectedIndex);

            Set_DLL_DBImage("38", nGroup, nControl, false, 0);
        }

        private void CheckBox_FocusType_No_Checked(object sender, RoutedEventArgs e)
        {
            // Same registration as FL and VL, with control 2 and code 59. Codes within a group
            // need not be consecutive.
            CheckBox_FocusType_All.CommandParameter = "true";
            string sKindTitle = "[" + TreeView_FocusType.DataContext.ToString() + "] " + CheckBox_FocusType_No.DataContext.ToString();
            nGroup = 12;
            nControl = 2;

            mainWindow.Button_SelectedOption(sKindTitle, CheckBox_FocusType_No, TreeView_FocusType);
            nSelectList.Add(59);
            nSelectedCount++;

            Set_DLL_DBImage("59", nGroup, nControl, true, 0);
        }

        private void CheckBox_FocusType_No_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && CheckBox_FocusType_All.IsChecked == true)
                CheckBox_FocusType_All.IsChecked = false;

            nGroup = 12;
            nControl = 2;

            // Code 59 must match the value added in the No Checked handler.
            nSelectedIndex = Get_FindListIndex(59);
            Remove_SelectedOptionList(nSelectedIndex);

            if ((string)CheckBox_FocusType_All.CommandParameter == "false")
                Remove_Button_SelectedOption(nSelectedIndex);

            Set_DLL_DBImage("59", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// 줌배율_전체선택
        /// </summary>
        private void CheckBox_OZR_All_Click(object sender, RoutedEventArgs e)
        {
            // Same bulk pattern for zoom ratio over five children. A new child must be added to
            // both branches here and needs Checked and Unchecked handlers with a code of its own.
            if (CheckBox_OZR_All.IsChecked.HasValue && CheckBox_OZR_All.IsChecked == true)
            {
                //라디오버튼의 클릭 이벤트가 "체크됨" 이벤트 보다 먼저 실행되기 때문에 여기서 속성값을 지정해 둔다.
                CheckBox_OZR_All.CommandParameter = "true";

                // The children are set in this order, so their option buttons are added in the
                // same order.
                CheckBox_OZR_12x.IsChecked = true;
                CheckBox_OZR_13to20x.IsChecked = true;
                CheckBox_OZR_21to37x.IsChecked = true;
                CheckBox_OZR_38higher.IsChecked = true;
                CheckBox_OZR_No.IsChecked = true;
            }
            else
            {
                // Written before the five children are cleared so each Unchecked handler removes
                // its button as well.
                CheckBox_OZR_All.CommandParameter = "false";

                CheckBox_OZR_12x.IsChecked = false;
                CheckBox_OZR_13to20x.IsChecked = false;
                CheckBox_OZR_21to37x.IsChecked = false;
                CheckBox_OZR_38higher.IsChecked = false;
                CheckBox_OZR_No.IsChecked = false;
            }
        }

        /// <summary>
        /// 줌배율_12x
        /// </summary>
        private void CheckBox_OZR_12x_Click(object sender, RoutedEventArgs e)
        {
            // Reached only by a user click. A cleared box drops its selected option through
            // Call_Remove_SelectedOption.
            if (CheckBox_OZR_12x.IsChecked.HasValue && CheckBox_OZR_12x.IsChecked == false)
                Call_Remove_SelectedOption();
        }

        /// <summary>
        /// 줌배율_13~20x
        /// </summary>
        private void CheckBox_OZR_13to20x_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_OZR_13to20x.IsChecked.HasValue && CheckBox_OZR_13to20x.IsChecked == false)
                Call_Remove_SelectedOption();
        }

        /// <summary>
        /// 줌배율_21~37x
        /// </summary>
        private void CheckBox_OZR_21to37x_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_OZR_21to37x.IsChecked.HasValue && CheckBox_OZR_21to37x.IsChecked == false)
                Call_Remove_SelectedOption();
        }

        /// <summary>
        /// 줌배율_38x 이상
        /// </summary>
        private void CheckBox_OZR_38higher_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_OZR_38higher.IsChecked.HasValue && CheckBox_OZR_38higher.IsChecked == false)
                Call_Remove_SelectedOption();
        }

        /// <summary>
        /// 줌배율_No
        /// </summary>
        private void CheckBox_OZR_No_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_OZR_No.IsChecked.HasValue && CheckBox_OZR_No.IsChecked == false)
                Call_Remove_SelectedOption();
        }

        /// <summary>
        /// Zoom ratio uses group 13. Controls 0 to 4 are 12x, 13to20x, 21to37x, 38higher and No,
        /// with codes 40, 41, 42, 43 and 62.
        /// </summary>
        private void CheckBox_OZR_12x_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_OZR_All.CommandParameter = "true";
            // The title pairs TreeView_OZR's DataContext in brackets with this box's DataContext,
            // as in the focus-type group.
            string sKindTitle = "[" + TreeView_OZR.DataContext.ToString() + "] " + CheckBox_OZR_12x.DataContext.ToString();
            nGroup = 13;
            nControl = 0;

            mainWindow.Button_SelectedOption(sKindTitle, CheckBox_OZR_12x, TreeView_OZR);
            nSelectList.Add(40);
            nSelectedCount++;

            Set_DLL_DBImage("40", nGroup, nControl, true, 0);
        }

        private void CheckBox_OZR_12x_Unchecked(object sender, RoutedEventArgs e)
        {
            // With bLoadCheck true, a child going off while All is ticked clears All without
            // running All's Click handler.
            if (bLoadCheck && CheckBox_OZR_All.IsChecked == true)
                CheckBox_OZR_All.IsChecked = false;

            nGroup = 13;
            nControl = 0;

            // The lookup key must be the same code the Checked handler added, here 40.
            nSelectedIndex = Get_FindListIndex(40);
            Remove_SelectedOptionList(nSelectedIndex);

            // "false" here means the All Click handler is clearing the whole group, so the button
            // goes too.
            if ((string)CheckBox_OZR_All.CommandParameter == "false")
                Remove_Button_SelectedOption(nSelectedIndex);

            Set_DLL_DBImage("40", nGroup, nControl, false, 0);
        }

        private void CheckBox_OZR_13to20x_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_OZR_All.CommandParameter = "true";
            string sKindTitle = "[" + TreeView_OZR.DataContext.ToString() + "] " + CheckBox_OZR_13to20x.DataContext.ToString();
            nGroup = 13;
            nControl = 1;

            mainWindow.Button_SelectedOption(sKindTitle, CheckBox_OZR_13to20x, TreeView_OZR);
            nSelectList.Add(41);
            nSelectedCount++;

            Set_DLL_DBImage("41", nGroup, nControl, true, 0);
        }

        private void CheckBox_OZR_13to20x_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && CheckBox_OZR_All.IsChecked == true)
                CheckBox_OZR_All.IsChecked = false;

            nGroup = 13;
            nControl = 1;

            nSelectedIndex = Get_FindListIndex(41);
            Remove_SelectedOptionList(nSelectedIndex);

            if ((string)CheckBox_OZR_All.CommandParameter == "false")
                Remove_Button_SelectedOption(nSelectedIndex);

            Set_DLL_DBImage("41", nGroup, nControl, false, 0);
        }

        private void CheckBox_OZR_21to37x_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_OZR_All.CommandParameter = "true";
            // Control 2 and code 42 belong to the 21to37x box in both of its handlers.
            string sKindTitle = "[" + TreeView_OZR.DataContext.ToString() + "] " + CheckBox_OZR_21to37x.DataContext.ToString();
            nGroup = 13;
            nControl = 2;

            mainWindow.Button_SelectedOption(sKindTitle, CheckBox_OZR_21to37x, TreeView_OZR);
            nSelectList.Add(42);
            nSelectedCount++;

            Set_DLL_DBImage("42", nGroup, nControl, true, 0);
        }

        private void CheckBox_OZR_21to37x_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && CheckBox_OZR_All.IsChecked == true)
                CheckBox_OZR_All.IsChecked = false;

            nGroup = 13;
            nControl = 2;

            nSelectedIndex = Get_FindListIndex(42);
            Remove_SelectedOptionList(nSelectedIndex);

            if ((string)CheckBox_OZR_All.CommandParameter == "false")
                Remove_Button_SelectedOption(nSelectedIndex);

            Set_DLL_DBImage("42", nGroup, nControl, false, 0);
        }

        private void CheckBox_OZR_38higher_Checked(object sender, RoutedEventArgs e)
        {
            // Control 3 and code 43 belong to the 38higher box.
            CheckBox_OZR_All.CommandParameter = "true";
            string sKindTitle = "[" + TreeView_OZR.DataContext.ToString() + "] " + CheckBox_OZR_38higher.DataContext.ToString();
            nGroup = 13;
            nControl = 3;

            mainWindow.Button_SelectedOption(sKindTitle, CheckBox_OZR_38higher, TreeView_OZR);
            nSelectList.Add(43);
            nSelectedCount++;

            Set_DLL_DBImage("43", nGroup, nControl, true, 0);
        }

        private void CheckBox_OZR_38higher_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && CheckBox_OZR_All.IsChecked == true)
                CheckBox_OZR_All.IsChecked = false;

            nGroup = 13;
            nControl = 3;

            nSelectedIndex = Get_FindListIndex(43);
            Remove_SelectedOptionList(nSelectedIndex);

            if ((string)CheckBox_OZR_All.CommandParameter == "false")
                Remove_Button_SelectedOption(nSelectedIndex);

            Set_DLL_DBImage("43", nGroup, nControl, false, 0);
        }

        private void CheckBox_OZR_No_Checked(object sender, RoutedEventArgs e)
        {
            // Control 4 and code 62 belong to the No box.
            CheckBox_OZR_All.CommandParameter = "true";
            string sKindTitle = "[" + TreeView_OZR.DataContext.ToString() + "] " + CheckBox_OZR_No.DataContext.ToString();
            nGroup = 13;
            nControl = 4;

            mainWindow.Button_SelectedOption(sKindTitle, CheckBox_OZR_No, TreeView_OZR);
            nSelectList.Add(62);
            nSelectedCount++;

            Set_DLL_DBImage("62", nGroup, nControl, true, 0);
        }

        private void CheckBox_OZR_No_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && CheckBox_OZR_All.IsChecked == true)
                CheckBox_OZR_All.IsChecked = false;

            nGroup = 13;
            nControl = 4;

            // Code 62 must match the No Checked handler, or a different entry is removed.
            nSelectedIndex = Get_FindListIndex(62);
            Remove_SelectedOptionList(nSelectedIndex);

            if ((string)CheckBox_OZR_All.CommandParameter == "false")
                Remove_Button_SelectedOption(nSelectedIndex);

            Set_DLL_DBImage("62", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// ONVIF_전체선택
        /// </summary>
        private void Radio_ONVIF_All_Click(object sender, RoutedEventArgs e)
        {
            // Same bulk pattern over the three ONVIF controls. The parameter is written before the
            // children change because their handlers read it.
            if (Radio_ONVIF_All.IsChecked.HasValue && Radio_ONVIF_All.IsChecked == true)
            {
                //라디오버튼의 클릭 이벤트가 "체크됨" 이벤트 보다 먼저 실행되기 때문에 여기서 속성값을 지정해 둔다.
                Radio_ONVIF_All.CommandParameter = "true";

                // Each assignment runs that control's Checked handler, which adds its code and
                // button.
                Radio_ONVIF_Coaxial.IsChecked = true;
                Radio_ONVIF_RS485.IsChecked = true;
                Radio_ONVIF_None.IsChecked = true;
            }
            else
            {
                // Written before the controls are cleared so their Unchecked handlers also remove
                // the buttons.
                Radio_ONVIF_All.CommandParameter = "false";

                Radio_ONVIF_Coaxial.IsChecked = false;
                Radio_ONVIF_RS485.IsChecked = false;
                Radio_ONVIF_None.IsChecked = false;
            }
        }

        /// <summary>
        /// ONVIF_Coaxial
        /// </summary>
        private void Radio_ONVIF_Coaxial_Click(object sender, RoutedEventArgs e)
        {
            // Acts only when a user click leaves this control unchecked.
            if (Radio_ONVIF_Coaxial.IsChecked.HasValue && Radio_ONVIF_Coaxial.IsChecked == false)
                Call_Remove_SelectedOption();
        }

        /// <summary>
        /// ONVIF_RS485
        /// </summary>
        private void Radio_ONVIF_RS485_Click(object sender, RoutedEventArgs e)
        {
            if (Radio_ONVIF_RS485.IsChecked.HasValue && Radio_ONVIF_RS485.IsChecked == false)
                Call_Remove_SelectedOption();
        }

        /// <summary>
        /// ONVIF_None
        /// </summary>
        private void Radio_ONVIF_None_Click(object sender, RoutedEventArgs e)
        {
            if (Radio_ONVIF_None.IsChecked.HasValue && Radio_ONVIF_None.IsChecked == false)
                Call_Remove_SelectedOption();
        }

        /// <summary>
        /// Group 14 is titled from TreeView_Communication. Coaxial, RS485 and None use controls 0,
        /// 1 and 2 with codes 45, 46 and 47.
        /// </summary>
        private void Radio_ONVIF_Coaxial_Checked(object sender, RoutedEventArgs e)
        {
            Radio_ONVIF_All.CommandParameter = "true";
            string sKindTitle = "[" + TreeView_Communication.DataContext.ToString() + "] " + Radio_ONVIF_Coaxial.DataContext.ToString();
            nGroup = 14;
            nControl = 0;

            mainWindow.Button_SelectedOption(sKindTitle, Radio_ONVIF_Coaxial, TreeView_Communication);
            nSelectList.Add(45);
            nSelectedCount++;

            Set_DLL_DBImage("45", nGroup, nControl, true, 0);
        }

        private void Radio_ONVIF_Coaxial_Unchecked(object sender, RoutedEventArgs e)
        {
            // When bLoadCheck is true and All is on, unchecking one control clears All without a
            // Click.
            if (bLoadCheck && Radio_ONVIF_All.IsChecked == true)
                Radio_ONVIF_All.IsChecked = false;

            nGroup = 14;
            nControl = 0;

            // The index is taken once, before the list changes, and reused for the button removal.
            nSelectedIndex = Get_FindListIndex(45);
            Remove_SelectedOptionList(nSelectedIndex);

            // "false" is left only by the All Click handler's clearing branch.
            if ((string)Radio_ONVIF_All.CommandParameter == "false")
                Remove_Button_SelectedOption(nSelectedIndex);

            Set_DLL_DBImage("45", nGroup, nControl, false, 0);
        }

        private void Radio_ONVIF_RS485_Checked(object sender, RoutedEventArgs e)
        {
            Radio_ONVIF_All.CommandParameter = "true";
            string sKindTitle = "[" + TreeView_Communication.DataContext.ToString() + "] " + Radio_ONVIF_RS485.DataContext.ToString();
            nGroup = 14;
            nControl = 1;

            mainWindow.Button_SelectedOption(sKindTitle, Radio_ONVIF_RS485, TreeView_Communication);
            nSelectList.Add(46);
            nSelectedCount++;

            Set_DLL_DBImage("46", nGroup, nControl, true, 0);
        }

        private void Radio_ONVIF_RS485_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && Radio_ONVIF_All.IsChecked == true)
                Radio_ONVIF_All.IsChecked = false;

            nGroup = 14;
            nControl = 1;

            nSelectedIndex = Get_FindListIndex(46);
            Remove_SelectedOptionList(nSelectedIndex);

            if ((string)Radio_ONVIF_All.CommandParameter == "false")
                Remove_Button_SelectedOption(nSelectedIndex);

            Set_DLL_DBImage("46", nGroup, nControl, false, 0);
        }

        private void Radio_ONVIF_None_Checked(object sender, RoutedEventArgs e)
        {
            // Code 47 is the key for None in both of its handlers.
            Radio_ONVIF_All.CommandParameter = "true";
            string sKindTitle = "[" + TreeView_Communication.DataContext.ToString() + "] " + Radio_ONVIF_None.DataContext.ToString();
            nGroup = 14;
            nControl = 2;

            mainWindow.Button_SelectedOption(sKindTitle, Radio_ONVIF_None, TreeView_Communication);
            nSelectList.Add(47);
            nSelectedCount++;

            Set_DLL_DBImage("47", nGroup, nControl, true, 0);
        }

        private void Radio_ONVIF_None_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && Radio_ONVIF_All.IsChecked == true)
                Radio_ONVIF_All.IsChecked = false;

            nGroup = 14;
            nControl = 2;

            nSelectedIndex = Get_FindListIndex(47);
            Remove_SelectedOptionList(nSelectedIndex);

            if ((string)Radio_ONVIF_All.CommandParameter == "false")
                Remove_Button_SelectedOption(nSelectedIndex);

            Set_DLL_DBImage("47", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// 3PP_전체선택
        /// </summary>
        private void CheckBox_3PP_All_Click(object sender, RoutedEventArgs e)
        {
            // Same bulk pattern for the 3PP group. The parameter is written first because the
            // children's handlers read it.
            if (CheckBox_3PP_All.IsChecked.HasValue && CheckBox_3PP_All.IsChecked == true)
            {
                //라디오버튼의 클릭 이벤트가 "체크됨" 이벤트 보다 먼저 실행되기 때문에 여기서 속성값을 지정해 둔다.
                CheckBox_3PP_All.CommandParameter = "true";

                // The order RS485, Coaxial, None matches controls 0, 1 and 2, so the buttons are
                // added in that order.
                CheckBox_3PP_RS485.IsChecked = true;
                CheckBox_3PP_Coaxial.IsChecked = true;
                CheckBox_3PP_None.IsChecked = true;
            }
            else
            {
                // "false" makes each child's Unchecked handler remove its button during the clear.
                CheckBox_3PP_All.CommandParameter = "false";

                CheckBox_3PP_RS485.IsChecked = false;
                CheckBox_3PP_Coaxial.IsChecked = false;
                CheckBox_3PP_None.IsChecked = false;
            }
        }

        /// <summary>
        /// 3PP_RS-485
        /// </summary>
        private void CheckBox_3PP_RS485_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_3PP_RS485.IsChecked.HasValue && CheckBox_3PP_RS485.IsChecked == false)
                Call_Remove_SelectedOption();
        }

        /// <summary>
        /// 3PP_Coacxial
        /// </summary>
        private void CheckBox_3PP_Coaxial_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_3PP_Coaxial.IsChecked.HasValue && CheckBox_3PP_Coaxial.IsChecked == false)
                Call_Remove_SelectedOption();
        }

        /// <summary>
        /// 3PP_None(카메라직접제어)
        /// </summary>
        private void CheckBox_3PP_None_Click(object sender, RoutedEventArgs e)
        {
            // A user click that clears None drops its selected option through
            // Call_Remove_SelectedOption.
            if (CheckBox_3PP_None.IsChecked.HasValue && CheckBox_3PP_None.IsChecked == false)
                Call_Remove_SelectedOption();
        }

        /// <summary>
        /// Group 15 is titled from TreeView_3PP. RS485, Coaxial and None use controls 0, 1 and 2
        /// with codes 48, 49 and 50.
        /// </summary>
        private void CheckBox_3PP_RS485_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_3PP_All.CommandParameter = "true";
            string sKindTitle = "[" + TreeView_3PP.DataContext.ToString() + "] " + CheckBox_3PP_RS485.DataContext.ToString();
            nGroup = 15;
            nControl = 0;

            mainWindow.Button_SelectedOption(sKindTitle, CheckBox_3PP_RS485, TreeView_3PP);
            nSelectList.Add(48);
            nSelectedCount++;

            Set_DLL_DBImage("48", nGroup, nControl, true, 0);
        }

        private void CheckBox_3PP_RS485_Unchecked(object sender, RoutedEventArgs e)
        {
            // Clearing All from code raises no Click, so the other 3PP boxes keep their state.
            if (bLoadCheck && CheckBox_3PP_All.IsChecked == true)
                CheckBox_3PP_All.IsChecked = false;

            nGroup = 15;
            nControl = 0;

            // Code 48 must match the value the RS485 Checked handler added.
            nSelectedIndex = Get_FindListIndex(48);
            Remove_SelectedOptionList(nSelectedIndex);

            // Only a bulk clear leaves "false", so the button is removed here only in that case.
            if ((string)CheckBox_3PP_All.CommandParameter == "false")
                Remove_Button_SelectedOption(nSelectedIndex);

            Set_DLL_DBImage("48", nGroup, nControl, false, 0);
        }

        private void CheckBox_3PP_Coaxial_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_3PP_All.CommandParameter = "true";
            string sKindTitle = "[" + TreeView_3PP.DataContext.ToString() + "] " + CheckBox_3PP_Coaxial.DataContext.ToString();
            nGroup = 15;
            nControl = 1;

            mainWindow.Button_SelectedOption(sKindTitle, CheckBox_3PP_Coaxial, TreeView_3PP);
            nSelectList.Add(49);
            nSelectedCount++;

            Set_DLL_DBImage("49", nGroup, nControl, true, 0);
        }

        private void CheckBox_3PP_Coaxial_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && CheckBox_3PP_All.IsChecked == true)
                CheckBox_3PP_All.IsChecked = false;

            nGroup = 15;
            nControl = 1;

            nSelectedIndex = Get_FindListIndex(49);
            Remove_SelectedOptionList(nSelectedIndex);

            if ((string)CheckBox_3PP_All.CommandParameter == "false")
                Remove_Button_SelectedOption(nSelectedIndex);

            Set_DLL_DBImage("49", nGroup, nControl, false, 0);
        }

        private void CheckBox_3PP_None_Checked(object sender, RoutedEventArgs e)
        {
            // Any check sets the flag to "true" so a later single uncheck does not take the bulk
            // path.
            CheckBox_3PP_All.CommandParameter = "true";
            string sKindTitle = "[" + TreeView_3PP.DataContext.ToString() + "] " + CheckBox_3PP_None.DataContext.ToString();
            nGroup = 15;
            nControl = 2;

            mainWindow.Button_SelectedOption(sKindTitle, CheckBox_3PP_None, TreeView_3PP);
            nSelectList.Add(50);
            nSelectedCount++;

            Set_DLL_DBImage("50", nGroup, nControl, true, 0);
        }

        private void CheckBox_3PP_None_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && CheckBox_3PP_All.IsChecked == true)
                CheckBox_3PP_All.IsChecked = false;

            nGroup = 15;
            nControl = 2;

            // Code 50 is the key added by the None Checked handler.
            nSelectedIndex = Get_FindListIndex(50);
            Remove_SelectedOptionList(nSelectedIndex);

            if ((string)CheckBox_3PP_All.CommandParameter == "false")
                Remove_Button_SelectedOption(nSelectedIndex);

            Set_DLL_DBImage("50", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// AT_전체선택
        /// </summary>
        private void CheckBox_AT_All_Checked(object sender, RoutedEventArgs e)
        {
            // AT_All is a selection of its own rather than a switch for the children: it adds one
            // button and code 151 without changing the Yes or No box.
            string sKindTitle = "[" + TreeView_AT.DataContext.ToString() + "] " + CheckBox_AT_All.DataContext.ToString();
            nGroup = 16;

            mainWindow.Button_SelectedOption(sKindTitle, CheckBox_AT_All, TreeView_AT);
            // Code 151 goes to the list, while the image calls below use 51 and 52, the codes of
            // Yes and No.
            nSelectList.Add(151);
            nSelectedCount++;

            // nControl is assigned before each image call, so the first call uses control 0 and
            // the second control 1, both in group 16.
            nControl = 0;
            Set_DLL_DBImage("51", nGroup, nControl, true, 0);

            nControl = 1;
            Set_DLL_DBImage("52", nGroup, nControl, true, 0);
        }

        private void CheckBox_AT_All_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 16;
            // The lookup uses 151, the code this box added, not 51 or 52.
            nSelectedIndex = Get_FindListIndex(151);
            Remove_SelectedOptionList(nSelectedIndex);

            // If Yes or No is still checked, Call_Remove_SelectedOption also runs. Here that call
            // depends on the sibling boxes' state, while in the other groups it follows a user
            // click.
            if (CheckBox_AT_Yes.IsChecked == true || CheckBox_AT_No.IsChecked == true)
                Call_Remove_SelectedOption();

            // Both images are turned off, even when Yes or No stays checked.
            nControl = 0;
            Set_DLL_DBImage("51", nGroup, nControl, false, 0);

            nControl = 1;
            Set_DLL_DBImage("52", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// Yes uses group 16, control 0 and code 51, the same code and image as AT_All's first
        /// image call, but with its own entry in nSelectList.
        /// </summary>
        private void CheckBox_AT_Yes_Checked(object sender, RoutedEventArgs e)
        {
            string sKindTitle = "[" + TreeView_AT.DataContext.ToString() + "] " + CheckBox_AT_Yes.DataContext.ToString();
            nGroup = 16;
            nControl = 0;

            mainWindow.Button_SelectedOption(sKindTitle, CheckBox_AT_Yes, TreeView_AT);
            nSelectList.Add(51);
            nSelectedCount++;

            Set_DLL_DBImage("51", nGroup, nControl, true, 0);
        }

        private void CheckBox_AT_Yes_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 16;
            nControl = 0;
            // Looks up 51, the entry this box added, and removes it from the list.
            nSelectedIndex = Get_FindListIndex(51);
            Remove_SelectedOptionList(nSelectedIndex);

            // If AT_All or No is still checked, Call_Remove_SelectedOption runs as well.
            if (CheckBox_AT_All.IsChecked == true || CheckBox_AT_No.IsChecked == true)
                Call_Remove_SelectedOption();

            // Only image 51 is turned off; image 52, set by No or AT_All, is left unchanged.
            Set_DLL_DBImage("51", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// No uses group 16, control 1 and code 52, which AT_All also turns on in its second image
        /// call.
        /// </summary>
        private void CheckBox_AT_No_Checked(object sender, RoutedEventArgs e)
        {
            string sKindTitle = "[" + TreeView_AT.DataContext.ToString() + "] " + CheckBox_AT_No.DataContext.ToString();
            nGroup = 16;
            nControl = 1;

            mainWindow.Button_SelectedOption(sKindTitle, CheckBox_AT_No, TreeView_AT);
            nSelectList.Add(52);
            nSelectedCount++;

            // The string "52" must match the code added to nSelectList above.
            Set_DLL_DBImage("52", nGroup, nControl, true, 0);
        }
    }
}
