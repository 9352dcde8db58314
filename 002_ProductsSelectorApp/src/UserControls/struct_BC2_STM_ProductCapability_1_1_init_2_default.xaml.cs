/*
 * Drives a panel of encoder search filters grouped under tree items. Each check or uncheck keeps
 * three things in step: the main window's row of selected-option buttons, the local list
 * nSelectList of option codes, and the device images shown by the drag-and-drop album. Each
 * Checked handler labels the option from its fixed DataContext text, asks the main window for a
 * button, appends a code and calls Set_DLL_DBImage with the option's image index, group and slot;
 * each Unchecked handler finds and removes that code, and removes the matching button either
 * itself or through the Click handler WPF raises afterwards. The "All" boxes of the type, channel
 * and alarm groups cascade to their siblings, while the audio, RS-485, SD and PoE "All" options
 * are entries of their own that switch both images of their group. A code's position in
 * nSelectList doubles as its button's position in the main window, so the two must grow and shrink
 * in the same order.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;



namespace ProductsSelector.App.UserControls
{
    /// <summary>
    /// ucSearchOptionEncoder.xaml 연동 파일
    /// </summary>
    public partial class ucSearchOptionEncoder : UserControl
    {
        /// <summary>
        /// Sets the DataContext texts before bLoadCheck turns true, so Checked or Unchecked events
        /// raised while the XAML loads see bLoadCheck false and leave the All boxes alone.
        /// </summary>
        public ucSearchOptionEncoder()
        {
            InitializeComponent();

            MultilingualOperation.Init();

            // The DataContext strings must exist before any Checked handler runs, because every
            // handler builds its button label from them.
            Set_DataContext();
            // From here on, unchecking a single type, channel or alarm option also unchecks the
            // All box of its group.
            bLoadCheck = true;
        }

        /// <summary>
        /// Host window set by Get_Window_Object. Most handlers use it without fetching it again, so
        /// it must already have been set by an earlier call, such as the one inside Set_DLL_DBImage
        /// or the visibility handler.
        /// </summary>
        private psMainWindow mainWindow;
        /// <summary>
        /// Album held by the main window's drag control; Get_DLL_Object fetches it again before
        /// every image update.
        /// </summary>
        private DragDropListBox.Album con_DeivceImage = null;
        /// <summary>
        /// Group of the option last handled, from 0 (type) to 7 (PoE); it is turned into the
        /// "GroupN" name passed to the album.
        /// </summary>
        private int nGroup = -1;
        /// <summary>
        /// Slot of the option within its group: 0 or 1, and 2 for the alarm "No" options.
        /// </summary>
        private int nControl = -1;
        private bool bLoadCheck = false;
        /// <summary>
        /// Position the last Unchecked handler found in nSelectList, or -1;
        /// Call_Remove_SelectedOption later reuses it as the button position in the main window.
        /// </summary>
        private int nSelectedIndex = 0;
        /// <summary>
        /// Raised by each Checked handler, lowered only by Call_Remove_SelectedOption, and reset to
        /// 0 when the visibility handler rebuilds the panel.
        /// </summary>
        public int nSelectedCount = 0;                  //Select Option Count
        /// <summary>
        /// While true, Remove_Button_SelectedOption leaves the main window's buttons untouched;
        /// nothing in this control sets it.
        /// </summary>
        public bool bClickSelected = false;
        /// <summary>
        /// Codes of checked options in the order they were checked: 1 to 18 for single options, and
        /// 105, 107, 109 and 115 for the separate All entries (100 plus the first code of their
        /// group).
        /// </summary>
        public System.Collections.Generic.List<int> nSelectList = new System.Collections.Generic.List<int>();

        #region user custom function

        /// <summary>
        /// Sets all three type boxes in code, which raises Checked but no Click, and only for boxes
        /// that were not already checked.
        /// </summary>
        public void Checked_AnyType()
        {
            CheckBox_AnyType.IsChecked = true;
            CheckBox_Blade.IsChecked = true;
            CheckBox_Standalone.IsChecked = true;
        }

        /// <summary>
        /// Unchecks the three type boxes; their Unchecked handlers search nSelectList, so once the
        /// list has been cleared they find -1 and remove nothing.
        /// </summary>
        public void Clear()
        {
            CheckBox_AnyType.IsChecked = false;
            CheckBox_Blade.IsChecked = false;
            CheckBox_Standalone.IsChecked = false;
        }

        /// <summary>
        /// Linear search returning the first position of nValue; for example, with nSelectList [1,
        /// 3, 105], a value of 3 gives 1 and a value of 7 gives -1.
        /// </summary>
        public int Get_FindListIndex(int nValue)
        {
            for (int i = 0; i < nSelectList.Count; i++)
            {
                if (nValue == nSelectList[i])
                    return i;
            }

            return -1;
        }

        /// <summary>
        /// A -1 from Get_FindListIndex is ignored, so unchecking an option that was never added
        /// leaves the list unchanged.
        /// </summary>
        public void Remove_SelectedOptionList(int index)
        {
            if (index > -1)
            {
                nSelectList.RemoveAt(index);
            }
        }

        /// <summary>
        /// Removes the main window button at the same position as the list entry just removed, then
        /// has the main window refresh its selected options; skipped for -1 or while bClickSelected
        /// is set.
        /// </summary>
        public void Remove_Button_SelectedOption(int index)
        {
            if (!bClickSelected)
            {
                if (index > -1)
                {
                    mainWindow.RemoveAt_SelectedOption(index);
                    mainWindow.Reset_SelectedOption();
                }
            }
        }

        /// <summary>
        /// Refreshes both mainWindow and the album; the cast throws InvalidCastException if the
        /// drag control's DataContext is not an Album.
        /// </summary>
        public void Get_DLL_Object()
        {
            Get_Window_Object();
            con_DeivceImage = (DragDropListBox.Album)mainWindow.DragControl.DataContext;
        }

        public void Get_Window_Object()
        {
            // GetWindow walks up from this control to its hosting window; the cast below throws if
            // that window is not a psMainWindow.
            Window window = Window.GetWindow(this);
            mainWindow = (psMainWindow)window;
        }

        /// <summary>
        /// Passes one option's new state to the album's encoder image display, then refreshes the
        /// search result. For example, ("13", 6, 0, true) sends group name "Group6", index "13",
        /// group 6, slot 0, true and the main window's current language.
        /// </summary>
        private void Set_DLL_DBImage(string strIndex, int nGroupNum, int nControlNum, bool bCheck)
        {
            string strGroup;
            strGroup = "Group" + nGroupNum.ToString();

            // Refetching here makes sure the album and window are set even when the calling
            // handler never fetched them.
            Get_DLL_Object();

            con_DeivceImage.Display_EncoderDBImage(strGroup, strIndex, nGroupNum, nControlNum, bCheck, mainWindow.language);

            // Reading the main window's search result and writing the same value back makes the
            // window apply it again after the album has changed.
            int nSearchResult = mainWindow.Get_SearchResult();
            mainWindow.Set_SearchResult( nSearchResult );
        }

        /// <summary>
        /// Used when an uncheck ends in a Click, or when a sibling has taken the selection. Lowers
        /// the count and removes the button at the position the Unchecked handler has just found.
        /// </summary>
        private void Call_Remove_SelectedOption()
        {
            nSelectedCount--;
            Remove_Button_SelectedOption(nSelectedIndex);
        }

        #endregion

        #region check box click

        /// <summary>
        /// Cascades the All box to both type options. The CommandParameter string tells the
        /// children's Unchecked handlers whether they were cleared from here ("false") or one at a
        /// time.
        /// </summary>
        private void CheckBox_AnyType_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_AnyType.IsChecked == true)
            {
                CheckBox_AnyType.CommandParameter = "true";
                CheckBox_Blade.IsChecked = true;
                CheckBox_Standalone.IsChecked = true;
            }
            else
            {
                // Must be set before the children are unchecked, because their Unchecked handlers
                // read it to decide whether to remove their own buttons.
                CheckBox_AnyType.CommandParameter = "false";
                CheckBox_Blade.IsChecked = false;
                CheckBox_Standalone.IsChecked = false;
            }
        }

        /// <summary>
        /// WPF raises Unchecked before Click for a user toggle, so nSelectedIndex already holds
        /// Blade's former position and that button is removed. Children unchecked from the All box
        /// raise no Click, so this path only covers direct clicks.
        /// </summary>
        private void CheckBox_Blade_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_Blade.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        /// <summary>
        /// Same removal path as Blade, used when the Standalone box is clicked off.
        /// </summary>
        private void CheckBox_Standalone_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_Standalone.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        #endregion

        #region check box checked event
        /// <summary>
        /// Marks the group as having a checked member, so later single unchecks leave button
        /// removal to Click. Adds code 1 for group 0, slot 0, image "1".
        /// </summary>
        private void CheckBox_Blade_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_AnyType.CommandParameter = "true";
            // The label is built from DataContext, not the translated Content, giving for example
            // "[Encorder Type] Blade" in every language.
            string strResult = "[" + TreeView_Type.DataContext.ToString() + "] " + CheckBox_Blade.DataContext.ToString();
            nGroup = 0;
            nControl = 0;

            Get_Window_Object();
            // The button is added at the same time as the code is appended below, which keeps
            // button positions and list positions aligned.
            mainWindow.Button_SelectedOption(strResult, CheckBox_Blade, TreeView_Type);
            nSelectList.Add(1);
            nSelectedCount++;

            Set_DLL_DBImage("1", nGroup, nControl, true);
        }

        /// <summary>
        /// A single type box going off after load unchecks the All box in code. That raises no
        /// Click, so the other type box keeps its state.
        /// </summary>
        private void CheckBox_Blade_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && CheckBox_AnyType.IsChecked == true)
                CheckBox_AnyType.IsChecked = false;

            nGroup = 0;
            nControl = 0;
            // Finds and removes code 1. If it was never added the result is -1, and both removals
            // below do nothing.
            nSelectedIndex = Get_FindListIndex(1);
            Remove_SelectedOptionList(nSelectedIndex);

            // Removes the button here only when the whole group was cleared through the All box;
            // after a direct click, the Click handler removes it instead.
            if (CheckBox_AnyType.CommandParameter == "false")
                Remove_Button_SelectedOption(nSelectedIndex);

            Set_DLL_DBImage("1", nGroup, nControl, false);
        }

        /// <summary>
        /// Code 2 for group 0, slot 1, image "2"; mainWindow is used here without being fetched
        /// first.
        /// </summary>
        private void CheckBox_Standalone_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_AnyType.CommandParameter = "true";
            string strResult = "[" + TreeView_Type.DataContext.ToString() + "] " + CheckBox_Standalone.DataContext.ToString();
            nGroup = 0;
            nControl = 1;

            mainWindow.Button_SelectedOption(strResult, CheckBox_Standalone, TreeView_Type);
            nSelectList.Add(2);
            nSelectedCount++;
            Set_DLL_DBImage("2", nGroup, nControl, true);
        }

        /// <summary>
        /// Same steps as the Blade handler, applied to code 2 and image "2".
        /// </summary>
        private void CheckBox_Standalone_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && CheckBox_AnyType.IsChecked == true)
                CheckBox_AnyType.IsChecked = false;

            nGroup = 0;
            nControl = 1;
            nSelectedIndex = Get_FindListIndex(2);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_AnyType.CommandParameter == "false")
                Remove_Button_SelectedOption(nSelectedIndex);

            Set_DLL_DBImage("2", nGroup, nControl, false);
        }

        /// <summary>
        /// Cascades to CH4 and CH1 through the same CommandParameter signal that the type All box
        /// uses.
        /// </summary>
        private void CheckBox_CH_Any_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_CH_Any.IsChecked == true)
            {
                CheckBox_CH_Any.CommandParameter = "true";
                CheckBox_CH4.IsChecked = true;
                CheckBox_CH1.IsChecked = true;
            }
            else
            {
                CheckBox_CH_Any.CommandParameter = "false";
                CheckBox_CH4.IsChecked = false;
                CheckBox_CH1.IsChecked = false;
            }
        }

        /// <summary>
        /// Removes the CH4 button at the position its Unchecked handler found just before this
        /// Click.
        /// </summary>
        private void CheckBox_CH4_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_CH4.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        /// <summary>
        /// Removes the CH1 button at the position its Unchecked handler found just before this
        /// Click.
        /// </summary>
        private void CheckBox_CH1_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_CH1.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }
        #endregion

        #region check box checked event

        /// <summary>
        /// Code 3 for group 1, slot 0, image "3".
        /// </summary>
        private void CheckBox_CH4_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_CH_Any.CommandParameter = "true";
            string strResult = "[" + TreeView_CH.DataContext.ToString() + "] " + CheckBox_CH4.DataContext.ToString();
            nGroup = 1;
            nControl = 0;

            mainWindow.Button_SelectedOption(strResult, CheckBox_CH4, TreeView_CH);
            nSelectList.Add(3);
            nSelectedCount++;

            Set_DLL_DBImage("3", nGroup, nControl, true);
        }

        /// <summary>
        /// Same removal rules as the type group, applied to code 3 and the channel All box.
        /// </summary>
        private void CheckBox_CH4_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && CheckBox_CH_Any.IsChecked == true)
                CheckBox_CH_Any.IsChecked = false;

            nGroup = 1;
            nControl = 0;
            nSelectedIndex = Get_FindListIndex(3);
            Remove_SelectedOptionList(nSelectedIndex);

            if( CheckBox_CH_Any.CommandParameter == "false")
                Remove_Button_SelectedOption(nSelectedIndex);

            Set_DLL_DBImage("3", nGroup, nControl, false);
        }

        /// <summary>
        /// Code 4 for group 1, slot 1, image "4".
        /// </summary>
        private void CheckBox_CH1_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_CH_Any.CommandParameter = "true";
            string strResult = "[" + TreeView_CH.DataContext.ToString() + "] " + CheckBox_CH1.DataContext.ToString();
            nGroup = 1;
            nControl = 1;

            mainWindow.Button_SelectedOption(strResult, CheckBox_CH1, TreeView_CH);
            nSelectList.Add(4);
            nSelectedCount++;


            Set_DLL_DBImage("4", nGroup, nControl, true);
        }

        /// <summary>
        /// Same removal rules as CH4, applied to code 4.
        /// </summary>
        private void CheckBox_CH1_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && CheckBox_CH_Any.IsChecked == true)
                CheckBox_CH_Any.IsChecked = false;

            nGroup = 1;
            nControl = 1;
            nSelectedIndex = Get_FindListIndex(4);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_CH_Any.CommandParameter == "false")
                Remove_Button_SelectedOption(nSelectedIndex);

            Set_DLL_DBImage("4", nGroup, nControl, false);
        }

        /// <summary>
        /// The audio All option is an entry of its own, code 105, that switches on both audio
        /// images; it does not check the other audio boxes.
        /// </summary>
        private void CheckBox_AudioAny_Checked(object sender, RoutedEventArgs e)
        {
            string strResult = "[" + TreeView_Audio.DataContext.ToString() + "] " + CheckBox_AudioAny.DataContext.ToString();
            nGroup = 2;

            mainWindow.Button_SelectedOption(strResult, CheckBox_AudioAny, TreeView_Audio);
            nSelectList.Add(105);
            nSelectedCount++;

            // nControl is set separately for each image call, because images "5" and "6" sit in
            // different slots of group 2.
            nControl = 0;
            Set_DLL_DBImage("5", nGroup, nControl, true);

            nControl = 1;
            Set_DLL_DBImage("6", nGroup, nControl, true);

        }

        /// <summary>
        /// Removes entry 105, then removes its button only if another audio option is checked at
        /// this moment, meaning the selection has moved to a sibling. Both audio images are then
        /// cleared.
        /// </summary>
        private void CheckBox_AudioAny_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 2;
            nSelectedIndex = Get_FindListIndex(105);
            Remove_SelectedOptionList(nSelectedIndex);

            // Call_Remove_SelectedOption reuses the position found just above for entry 105.
            if (CheckBox_AudioBi.IsChecked == true || CheckBox_AudioNo.IsChecked == true)
                Call_Remove_SelectedOption();

            nControl = 0;
            Set_DLL_DBImage("5", nGroup, nControl, false);

            nControl = 1;
            Set_DLL_DBImage("6", nGroup, nControl, false);
        }

        /// <summary>
        /// Code 5 for group 2, slot 0, image "5".
        /// </summary>
        private void CheckBox_AudioBi_Checked(object sender, RoutedEventArgs e)
        {
            string strResult = "[" + TreeView_Audio.DataContext.ToString() + "] " + CheckBox_AudioBi.DataContext.ToString();
            nGroup = 2;
            nControl = 0;

            mainWindow.Button_SelectedOption(strResult, CheckBox_AudioBi, TreeView_Audio);
            nSelectList.Add(5);
            nSelectedCount++;
            Set_DLL_DBImage("5", nGroup, nControl, true);
        }

        /// <summary>
        /// Applies the same sibling test as the audio All entry, with AudioAny and AudioNo as the
        /// siblings.
        /// </summary>
        private void CheckBox_AudioBi_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 2;
            nControl = 0;
            nSelectedIndex = Get_FindListIndex(5);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_AudioAny.IsChecked == true || CheckBox_AudioNo.IsChecked == true)
                Call_Remove_SelectedOption();

            Set_DLL_DBImage("5", nGroup, nControl, false);
        }

        /// <summary>
        /// Code 6 for group 2, slot 1, image "6".
        /// </summary>
        private void CheckBox_AudioNo_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_AudioAny.CommandParameter = "true";
            string strResult = "[" + TreeView_Audio.DataContext.ToString() + "] " + CheckBox_AudioNo.DataContext.ToString();
            nGroup = 2;
            nControl = 1;

            mainWindow.Button_SelectedOption(strResult, CheckBox_AudioNo, TreeView_Audio);
            nSelectList.Add(6);
            nSelectedCount++;
            Set_DLL_DBImage("6", nGroup, nControl, true);
        }

        /// <summary>
        /// Removes code 6, and also its button when AudioBi or AudioAny is now checked.
        /// </summary>
        private void CheckBox_AudioNo_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 2;
            nControl = 1;
            nSelectedIndex = Get_FindListIndex(6);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_AudioBi.IsChecked == true || CheckBox_AudioAny.IsChecked == true)
                Call_Remove_SelectedOption();

                Set_DLL_DBImage("6", nGroup, nControl, false);
        }

        /// <summary>
        /// Code 107, which switches images "7" and "8" of group 3 together.
        /// </summary>
        private void RadioBox_RS485Any_Checked(object sender, RoutedEventArgs e)
        {
            string strResult = "[" + TreeView_RS485.DataContext.ToString() + "] " + RadioBox_RS485Any.DataContext.ToString();
            nGroup = 3;

            mainWindow.Button_SelectedOption(strResult, RadioBox_RS485Any, TreeView_RS485);
            nSelectList.Add(107);
            nSelectedCount++;

            nControl = 0;
            Set_DLL_DBImage("7", nGroup, nControl, true);

            nControl = 1;
            Set_DLL_DBImage("8", nGroup, nControl, true);

        }

        /// <summary>
        /// Same pattern as the audio All entry: the button goes only when Yes or No now holds the
        /// selection, and both images are cleared.
        /// </summary>
        private void RadioBox_RS485Any_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 3;
            nSelectedIndex = Get_FindListIndex(107);
            Remove_SelectedOptionList(nSelectedIndex);

            if (RadioBox_RS485Yes.IsChecked == true || RadioBox_RS485No.IsChecked == true)
                Call_Remove_SelectedOption();

            nControl = 0;
            Set_DLL_DBImage("7", nGroup, nControl, false);

            nControl = 1;
            Set_DLL_DBImage("8", nGroup, nControl, false);
        }

        /// <summary>
        /// Code 7 for group 3, slot 0, image "7".
        /// </summary>
        private void RadioBox_RS485Yes_Checked(object sender, RoutedEventArgs e)
        {
            string strResult = "[" + TreeView_RS485.DataContext.ToString() + "] " + RadioBox_RS485Yes.DataContext.ToString();
            nGroup = 3;
            nControl = 0;

            mainWindow.Button_SelectedOption(strResult, RadioBox_RS485Yes, TreeView_RS485);
            nSelectList.Add(7);
            nSelectedCount++;
            Set_DLL_DBImage("7", nGroup, nControl, true);
        }

        /// <summary>
        /// Removes code 7, and its button when the All or No option is now checked.
        /// </summary>
        private void RadioBox_RS485Yes_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 3;
            nControl = 0;
            nSelectedIndex = Get_FindListIndex(7);
            Remove_SelectedOptionList(nSelectedIndex);

            if (RadioBox_RS485Any.IsChecked == true || RadioBox_RS485No.IsChecked == true)
                Call_Remove_SelectedOption();

            Set_DLL_DBImage("7", nGroup, nControl, false);
        }

        /// <summary>
        /// Code 8 for group 3, slot 1, image "8".
        /// </summary>
        private void RadioBox_RS485No_Checked(object sender, RoutedEventArgs e)
        {
            string strResult = "[" + TreeView_RS485.DataContext.ToString() + "] " + RadioBox_RS485No.DataContext.ToString();
            nGroup = 3;
            nControl = 1;

            mainWindow.Button_SelectedOption(strResult, RadioBox_RS485No, TreeView_RS485);
            nSelectList.Add(8);
            nSelectedCount++;
            Set_DLL_DBImage("8", nGroup, nControl, true);
        }

        /// <summary>
        /// Removes code 8, and its button when the Yes or All option is now checked.
        /// </summary>
        private void RadioBox_RS485No_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 3;
            nControl = 1;
            nSelectedIndex = Get_FindListIndex(8);
            Remove_SelectedOptionList(nSelectedIndex);

            if (RadioBox_RS485Yes.IsChecked == true || RadioBox_RS485Any.IsChecked == true)
                Call_Remove_SelectedOption();

            Set_DLL_DBImage("8", nGroup, nControl, false);
        }

        /// <summary>
        /// Code 109, which switches images "9" and "10" of group 4 together.
        /// </summary>
        private void RadioBox_SDAny_Checked(object sender, RoutedEventArgs e)
        {
            string strResult = "[" + TreeView_SD.DataContext.ToString() + "] " + RadioBox_SDAny.DataContext.ToString();
            nGroup = 4;

            mainWindow.Button_SelectedOption(strResult, RadioBox_SDAny, TreeView_SD);
            nSelectList.Add(109);
            nSelectedCount++;

            nControl = 0;
            Set_DLL_DBImage("9", nGroup, nControl, true);

            nControl = 1;
            Set_DLL_DBImage("10", nGroup, nControl, true);

        }

        /// <summary>
        /// Removes entry 109; the button goes only if SDYes or SDNo took over, and then both SD
        /// images are cleared.
        /// </summary>
        private void RadioBox_SDAny_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 4;
            nSelectedIndex = Get_FindListIndex(109);            
            Remove_SelectedOptionList(nSelectedIndex);

            if (RadioBox_SDYes.IsChecked == true || RadioBox_SDNo.IsChecked == true)
                Call_Remove_SelectedOption();

            nControl = 0;
            Set_DLL_DBImage("9", nGroup, nControl, false);

            nControl = 1;
            Set_DLL_DBImage("10", nGroup, nControl, false);
        }

        /// <summary>
        /// Code 9 for group 4, slot 0, image "9".
        /// </summary>
        private void RadioBox_SDYes_Checked(object sender, RoutedEventArgs e)
        {
            string strResult = "[" + TreeView_SD.DataContext.ToString() + "] " + RadioBox_SDYes.DataContext.ToString();
            nGroup = 4;
            nControl = 0;

            mainWindow.Button_SelectedOption(strResult, RadioBox_SDYes, TreeView_SD);
            nSelectList.Add(9);
            nSelectedCount++;
            Set_DLL_DBImage("9", nGroup, nControl, true);
        }

        /// <summary>
        /// Removes code 9, and its button when the All or No option is now checked.
        /// </summary>
        private void RadioBox_SDYes_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 4;
            nControl = 0;
            nSelectedIndex = Get_FindListIndex(9);
            Remove_SelectedOptionList(nSelectedIndex);

            if (RadioBox_SDAny.IsChecked == true || RadioBox_SDNo.IsChecked == true)
                Call_Remove_SelectedOption();

            Set_DLL_DBImage("9", nGroup, nControl, false);
        }

        /// <summary>
        /// Code 10 for group 4, slot 1, image "10".
        /// </summary>
        private void RadioBox_SDNo_Checked(object sender, RoutedEventArgs e)
        {
            string strResult = "[" + TreeView_SD.DataContext.ToString() + "] " + RadioBox_SDNo.DataContext.ToString();
            nGroup = 4;
            nControl = 1;

            mainWindow.Button_SelectedOption(strResult, RadioBox_SDNo, TreeView_SD);
            nSelectList.Add(10);
            nSelectedCount++;
            Set_DLL_DBImage("10", nGroup, nControl, true);
        }

        /// <summary>
        /// Removes code 10, and its button when the Yes or All option is now checked.
        /// </summary>
        private void RadioBox_SDNo_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 4;
            nControl = 1;
            nSelectedIndex = Get_FindListIndex(10);
            Remove_SelectedOptionList(nSelectedIndex);

            if (RadioBox_SDYes.IsChecked == true || RadioBox_SDAny.IsChecked == true)
                Call_Remove_SelectedOption();

            Set_DLL_DBImage("10", nGroup, nControl, false);
        }
        #endregion

        #region check box click

        /// <summary>
        /// Cascades to the three alarm-input options. As in the type and channel groups, this All
        /// box is not an entry of its own and adds no code.
        /// </summary>
        private void CheckBox_AlarmIn_Any_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_AlarmIn_Any.IsChecked == true)
            {
                CheckBox_AlarmIn_Any.CommandParameter = "true";
                CheckBox_AlarmIn_1.IsChecked = true;
                CheckBox_AlarmIn_4.IsChecked = true;
                CheckBox_AlarmIn_No.IsChecked = true;
            }
            else
            {
                CheckBox_AlarmIn_Any.CommandParameter = "false";
                CheckBox_AlarmIn_1.IsChecked = false;
                CheckBox_AlarmIn_4.IsChecked = false;
                CheckBox_AlarmIn_No.IsChecked = false;
            }
        }

        /// <summary>
        /// Each of these Click handlers removes the button found by the Unchecked handler that WPF
        /// ran just before it.
        /// </summary>
        private void CheckBox_AlarmIn_1_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_AlarmIn_1.IsChecked == false)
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

        private void CheckBox_AlarmIn_No_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_AlarmIn_No.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        #endregion

        #region check box checked event
        /// <summary>
        /// Code 11 for group 5, slot 0, image "11".
        /// </summary>
        private void CheckBox_AlarmIn_1_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_AlarmIn_Any.CommandParameter = "true";
            string strResult = "[" + TreeView_AlarmIn.DataContext.ToString() + "] " + CheckBox_AlarmIn_1.DataContext.ToString();
            nGroup = 5;
            nControl = 0;

            mainWindow.Button_SelectedOption(strResult, CheckBox_AlarmIn_1, TreeView_AlarmIn);
            nSelectList.Add(11);
            nSelectedCount++;

            Set_DLL_DBImage("11", nGroup, nControl, true);
        }

        /// <summary>
        /// Same removal rules as the type group, using the alarm-input All box and code 11.
        /// </summary>
        private void CheckBox_AlarmIn_1_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && CheckBox_AlarmIn_Any.IsChecked == true)
                CheckBox_AlarmIn_Any.IsChecked = false;

            nGroup = 5;
            nControl = 0;
            nSelectedIndex = Get_FindListIndex(11);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_AlarmIn_Any.CommandParameter == "false")
                Remove_Button_SelectedOption(nSelectedIndex);

            Set_DLL_DBImage("11", nGroup, nControl, false);
        }

        /// <summary>
        /// Code 12 for group 5, slot 1, image "12".
        /// </summary>
        private void CheckBox_AlarmIn_4_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_AlarmIn_Any.CommandParameter = "true";
            string strResult = "[" + TreeView_AlarmIn.DataContext.ToString() + "] " + CheckBox_AlarmIn_4.DataContext.ToString();
            nGroup = 5;
            nControl = 1;

            mainWindow.Button_SelectedOption(strResult, CheckBox_AlarmIn_4, TreeView_AlarmIn);
            nSelectList.Add(12);
            nSelectedCount++;
            Set_DLL_DBImage("12", nGroup, nControl, true);

        }

        /// <summary>
        /// Same removal rules as the other alarm-input options, applied to code 12.
        /// </summary>
        private void CheckBox_AlarmIn_4_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && CheckBox_AlarmIn_Any.IsChecked == true)
                CheckBox_AlarmIn_Any.IsChecked = false;

            nGroup = 5;
            nControl = 1;
            nSelectedIndex = Get_FindListIndex(12);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_AlarmIn_Any.CommandParameter == "false")
                Remove_Button_SelectedOption(nSelectedIndex);

            Set_DLL_DBImage("12", nGroup, nControl, false);
        }

        /// <summary>
        /// The No option uses slot 2 and code 17, outside the 11 to 12 run used by the other two
        /// alarm-input options.
        /// </summary>
        private void CheckBox_AlarmIn_No_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_AlarmIn_Any.CommandParameter = "true";
            string strResult = "[" + TreeView_AlarmIn.DataContext.ToString() + "] " + CheckBox_AlarmIn_No.DataContext.ToString();
            nGroup = 5;
            nControl = 2;

            mainWindow.Button_SelectedOption(strResult, CheckBox_AlarmIn_No, TreeView_AlarmIn);
            nSelectList.Add(17);
            nSelectedCount++;
            Set_DLL_DBImage("17", nGroup, nControl, true);

        }

        /// <summary>
        /// Same removal rules as the other alarm-input options, applied to code 17.
        /// </summary>
        private void CheckBox_AlarmIn_No_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && CheckBox_AlarmIn_Any.IsChecked == true)
                CheckBox_AlarmIn_Any.IsChecked = false;

            nGroup = 5;
            nControl = 2;
            nSelectedIndex = Get_FindListIndex(17);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_AlarmIn_Any.CommandParameter == "false")
                Remove_Button_SelectedOption(nSelectedIndex);

            Set_DLL_DBImage("17", nGroup, nControl, false);
        }
        #endregion

        #region check box click

        /// <summary>
        /// Cascades to the three alarm-output options, following the alarm-input group.
        /// </summary>
        private void CheckBox_AlarmOut_Any_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_AlarmOut_Any.IsChecked == true)
            {
                CheckBox_AlarmOut_Any.CommandParameter = "true";
                CheckBox_AlarmOut_1.IsChecked = true;
                CheckBox_AlarmOut_4.IsChecked = true;
                CheckBox_AlarmOut_No.IsChecked = true;
            }
            else
            {
                CheckBox_AlarmOut_Any.CommandParameter = "false";
                CheckBox_AlarmOut_1.IsChecked = false;
                CheckBox_AlarmOut_4.IsChecked = false;
                CheckBox_AlarmOut_No.IsChecked = false;
            }
        }

        /// <summary>
        /// Each of these Click handlers removes the button found by the Unchecked handler that WPF
        /// ran just before it.
        /// </summary>
        private void CheckBox_AlarmOut_1_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_AlarmOut_1.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        private void CheckBox_AlarmOut_4_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_AlarmOut_4.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        private void CheckBox_AlarmOut_No_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_AlarmOut_No.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        #endregion

        #region check box checked event

        /// <summary>
        /// Code 13 for group 6, slot 0, image "13".
        /// </summary>
        private void CheckBox_AlarmOut_1_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_AlarmOut_Any.CommandParameter = "true";
            string strResult = "[" + TreeView_AlarmOut.DataContext.ToString() + "] " + CheckBox_AlarmOut_1.DataContext.ToString();
            nGroup = 6;
            nControl = 0;

            mainWindow.Button_SelectedOption(strResult, CheckBox_AlarmOut_1, TreeView_AlarmOut);
            nSelectList.Add(13);
            nSelectedCount++;

            Set_DLL_DBImage("13", nGroup, nControl, true);
        }

        /// <summary>
        /// Same removal rules as the alarm-input group, applied to code 13.
        /// </summary>
        private void CheckBox_AlarmOut_1_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && CheckBox_AlarmOut_Any.IsChecked == true)
                CheckBox_AlarmOut_Any.IsChecked = false;

            nGroup = 6;
            nControl = 0;
            nSelectedIndex = Get_FindListIndex(13);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_AlarmOut_Any.CommandParameter == "false")
                Remove_Button_SelectedOption(nSelectedIndex);

            Set_DLL_DBImage("13", nGroup, nControl, false);
        }

        /// <summary>
        /// Code 14 for group 6, slot 1, image "14".
        /// </summary>
        private void CheckBox_AlarmOut_4_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_AlarmOut_Any.CommandParameter = "true";
            string strResult = "[" + TreeView_AlarmOut.DataContext.ToString() + "] " + CheckBox_AlarmOut_4.DataContext.ToString();
            nGroup = 6;
            nControl = 1;

            mainWindow.Button_SelectedOption(strResult, CheckBox_AlarmOut_4, TreeView_AlarmOut);
            nSelectList.Add(14);
            nSelectedCount++;
            Set_DLL_DBImage("14", nGroup, nControl, true);

        }

        /// <summary>
        /// Same removal rules as the alarm-input group, applied to code 14.
        /// </summary>
        private void CheckBox_AlarmOut_4_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && CheckBox_AlarmOut_Any.IsChecked == true)
                CheckBox_AlarmOut_Any.IsChecked = false;

            nGroup = 6;
            nControl = 1;
            nSelectedIndex = Get_FindListIndex(14);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_AlarmOut_Any.CommandParameter == "false")
                Remove_Button_SelectedOption(nSelectedIndex);

            Set_DLL_DBImage("14", nGroup, nControl, false);
        }

        /// <summary>
        /// Code 18 in slot 2, following the alarm-input No option.
        /// </summary>
        private void CheckBox_AlarmOut_No_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_AlarmOut_Any.CommandParameter = "true";
            string strResult = "[" + TreeView_AlarmOut.DataContext.ToString() + "] " + CheckBox_AlarmOut_No.DataContext.ToString();
            nGroup = 6;
            nControl = 2;

            mainWindow.Button_SelectedOption(strResult, CheckBox_AlarmOut_No, TreeView_AlarmOut);
            nSelectList.Add(18);
            nSelectedCount++;
            Set_DLL_DBImage("18", nGroup, nControl, true);
        }

        /// <summary>
        /// Same removal rules as the alarm-input group, applied to code 18.
        /// </summary>
        private void CheckBox_AlarmOut_No_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && CheckBox_AlarmOut_Any.IsChecked == true)
                CheckBox_AlarmOut_Any.IsChecked = false;

            nGroup = 6;
            nControl = 2;
            nSelectedIndex = Get_FindListIndex(18);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_AlarmOut_Any.CommandParameter == "false")
                Remove_Button_SelectedOption(nSelectedIndex);

            Set_DLL_DBImage("18", nGroup, nControl, false);

        }
        #endregion

        #region radio box checked event
        /// <summary>
        /// Code 115, which switches images "15" and "16" of group 7 together.
        /// </summary>
        private void RadioBox_POE_Any_Checked(object sender, RoutedEventArgs e)
        {
            string strResult = "[" + TreeView_POE.DataContext.ToString() + "] " + RadioBox_POE_Any.DataContext.ToString();
            nGroup = 7;

            mainWindow.Button_SelectedOption(strResult, RadioBox_POE_Any, TreeView_POE);
            nSelectList.Add(115);
            nSelectedCount++;

            nControl = 0;
            Set_DLL_DBImage("15", nGroup, nControl, true);

            nControl = 1;
            Set_DLL_DBImage("16", nGroup, nControl, true);

        }

        /// <summary>
        /// Removes entry 115; the button goes only if POE_Yes or POE_No took over, and then both
        /// PoE images are cleared.
        /// </summary>
        private void RadioBox_POE_Any_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 7;
            nSelectedIndex = Get_FindListIndex(115);
            Remove_SelectedOptionList(nSelectedIndex);

            if (RadioBox_POE_Yes.IsChecked == true || RadioBox_POE_No.IsChecked == true)
                Call_Remove_SelectedOption();

            nControl = 0;
            Set_DLL_DBImage("15", nGroup, nControl, false);

            nControl = 1;
            Set_DLL_DBImage("16", nGroup, nControl, false);

        }

        /// <summary>
        /// Code 15 for group 7, slot 0, image "15".
        /// </summary>
        private void RadioBox_POE_Yes_Checked(object sender, RoutedEventArgs e)
        {
            string strResult = "[" + TreeView_POE.DataContext.ToString() + "] " + RadioBox_POE_Yes.DataContext.ToString();
            nGroup = 7;
            nControl = 0;

            mainWindow.Button_SelectedOption(strResult, RadioBox_POE_Yes, TreeView_POE);
            nSelectList.Add(15);
            nSelectedCount++;
            Set_DLL_DBImage("15", nGroup, nControl, true);

        }

        /// <summary>
        /// Removes code 15, and its button when the All or No option is now checked.
        /// </summary>
        private void RadioBox_POE_Yes_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 7;
            nControl = 0;
            nSelectedIndex = Get_FindListIndex(15);
            Remove_SelectedOptionList(nSelectedIndex);

            if (RadioBox_POE_Any.IsChecked == true || RadioBox_POE_No.IsChecked == true)
                Call_Remove_SelectedOption();

            Set_DLL_DBImage("15", nGroup, nControl, false);
        }

        /// <summary>
        /// Code 16 for group 7, slot 1, image "16".
        /// </summary>
        private void RadioBox_POE_No_Checked(object sender, RoutedEventArgs e)
        {
            string strResult = "[" + TreeView_POE.DataContext.ToString() + "] " + RadioBox_POE_No.DataContext.ToString();
            nGroup = 7;
            nControl = 1;

            mainWindow.Button_SelectedOption(strResult, RadioBox_POE_No, TreeView_POE);
            nSelectList.Add(16);
            nSelectedCount++;
            Set_DLL_DBImage("16", nGroup, nControl, true);

        }

        /// <summary>
        /// Removes code 16, and its button when the Yes or All option is now checked.
        /// </summary>
        private void RadioBox_POE_No_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 7;
            nControl = 1;
            nSelectedIndex = Get_FindListIndex(16);
            Remove_SelectedOptionList(nSelectedIndex);

            if (RadioBox_POE_Yes.IsChecked == true || RadioBox_POE_Any.IsChecked == true)
                Call_Remove_SelectedOption();

            Set_DLL_DBImage("16", nGroup, nControl, false);
        }

        #endregion

        #region remove expander ischecked

        /// <summary>
        /// Returns the panel to its default layout: only the fundamental expander and the type tree
        /// are open, the type boxes are checked and every other option is unchecked. Each real
        /// change fires the matching Checked or Unchecked handler, so the list, buttons and images
        /// follow; boxes already in the target state raise nothing.
        /// </summary>
        public void RemoveAll()
        {
            Expander_Fundamental.IsExpanded = true;
            Expander_System.IsExpanded = false;

            TreeView_Type.IsExpanded = true;
            // The type boxes only raise Checked here if they were off beforehand, which is why the
            // visibility handler calls Clear first.
            CheckBox_AnyType.IsChecked = true;
            CheckBox_Blade.IsChecked = true;
            CheckBox_Standalone.IsChecked = true;

            TreeView_CH.IsExpanded = false;
            CheckBox_CH_Any.IsChecked = false;
            CheckBox_CH4.IsChecked = false;
            CheckBox_CH1.IsChecked = false;

            TreeView_Audio.IsExpanded = false;
            CheckBox_AudioAny.IsChecked = false;
            CheckBox_AudioBi.IsChecked = false;
            CheckBox_AudioNo.IsChecked = false;

            TreeView_RS485.IsExpanded = false;
            RadioBox_RS485Any.IsChecked = false;
            RadioBox_RS485Yes.IsChecked = false;
            RadioBox_RS485No.IsChecked = false;


            TreeView_SD.IsExpanded = false;
            RadioBox_SDAny.IsChecked = false;
            RadioBox_SDYes.IsChecked = false;
            RadioBox_SDNo.IsChecked = false;

            TreeView_AlarmIn.IsExpanded = false;
            CheckBox_AlarmIn_Any.IsChecked = false;
            CheckBox_AlarmIn_1.IsChecked = false;
            CheckBox_AlarmIn_4.IsChecked = false;
            CheckBox_AlarmIn_No.IsChecked = false;

            TreeView_AlarmOut.IsExpanded = false;
            CheckBox_AlarmOut_Any.IsChecked = false;
            CheckBox_AlarmOut_1.IsChecked = false;
            CheckBox_AlarmOut_4.IsChecked = false;
            CheckBox_AlarmOut_No.IsChecked = false;

            TreeView_POE.IsExpanded = false;
            RadioBox_POE_Any.IsChecked = false;
            RadioBox_POE_Yes.IsChecked = false;
            RadioBox_POE_No.IsChecked = false;
        }

        #endregion

        /// <summary>
        /// Changes only the visible Header and Content texts. DataContext keeps the English keys,
        /// so labels built by the Checked handlers stay as they were; selection state is not
        /// touched.
        /// </summary>
        public void Set_TranslateLanguage( string language )
        {
            MultilingualOperation.Language = language;

            Expander_Fundamental.Header = MultilingualOperation.GetTransText("Fundamental Options");
            Expander_System.Header = MultilingualOperation.GetTransText("System Options");

            TreeView_Type.Header = MultilingualOperation.GetTransText("Encorder Type");
            CheckBox_AnyType.Content = MultilingualOperation.GetTransText("All");
            CheckBox_Blade.Content = MultilingualOperation.GetTransText("Blade");
            CheckBox_Standalone.Content = MultilingualOperation.GetTransText("Standalone");

            TreeView_CH.Header = MultilingualOperation.GetTransText("Number of Channels");
            CheckBox_CH_Any.Content = MultilingualOperation.GetTransText("All");
            CheckBox_CH4.Content = MultilingualOperation.GetTransText("4");
            CheckBox_CH1.Content = MultilingualOperation.GetTransText("1");

            TreeView_Audio.Header = MultilingualOperation.GetTransText("Audio Support");
            CheckBox_AudioAny.Content = MultilingualOperation.GetTransText("All");
            CheckBox_AudioBi.Content = MultilingualOperation.GetTransText("Bi-directional");
            CheckBox_AudioNo.Content = MultilingualOperation.GetTransText("No Audio");

            TreeView_RS485.Header = MultilingualOperation.GetTransText("RS-485 Support");
            RadioBox_RS485Any.Content = MultilingualOperation.GetTransText("All");
            RadioBox_RS485Yes.Content = MultilingualOperation.GetTransText("Yes");
            RadioBox_RS485No.Content = MultilingualOperation.GetTransText("No");

            TreeView_SD.Header = MultilingualOperation.GetTransText("Local Storage(SD memory slot)");
            RadioBox_SDAny.Content = MultilingualOperation.GetTransText("All");
            RadioBox_SDYes.Content = MultilingualOperation.GetTransText("Yes");
            RadioBox_SDNo.Content = MultilingualOperation.GetTransText("No");

            TreeView_AlarmIn.Header = MultilingualOperation.GetTransText("Alarm Input");
            CheckBox_AlarmIn_Any.Content = MultilingualOperation.GetTransText("All");
            CheckBox_AlarmIn_1.Content = MultilingualOperation.GetTransText("1");
            CheckBox_AlarmIn_4.Content = MultilingualOperation.GetTransText("4");
            CheckBox_AlarmIn_No.Content = MultilingualOperation.GetTransText("No");

            TreeView_AlarmOut.Header = MultilingualOperation.GetTransText("Alarm Output");
            CheckBox_AlarmOut_Any.Content = MultilingualOperation.GetTransText("All");
            CheckBox_AlarmOut_1.Content = MultilingualOperation.GetTransText("1");
            CheckBox_AlarmOut_4.Content = MultilingualOperation.GetTransText("4");
            CheckBox_AlarmOut_No.Content = MultilingualOperation.GetTransText("No");

            TreeView_POE.Header = MultilingualOperation.GetTransText("Power over Ethernet");
            RadioBox_POE_Any.Content = MultilingualOperation.GetTransText("All");
            RadioBox_POE_Yes.Content = MultilingualOperation.GetTransText("Yes");
            RadioBox_POE_No.Content = MultilingualOperation.GetTransText("No");

        }

        /// <summary>
        /// Stores the untranslated text of each tree item and option as its DataContext; every
        /// Checked handler reads these to build its label.
        /// </summary>
        public void Set_DataContext()
        {
            TreeView_Type.DataContext = "Encorder Type";
            CheckBox_AnyType.DataContext = "All";
            CheckBox_Blade.DataContext = "Blade";
            CheckBox_Standalone.DataContext = "Standalone";

            TreeView_CH.DataContext = "Number of Channels";
            CheckBox_CH_Any.DataContext = "All";
            CheckBox_CH4.DataContext = "4";
            CheckBox_CH1.DataContext = "1";

            TreeView_Audio.DataContext = "Audio Support";
            CheckBox_AudioAny.DataContext = "All";
            CheckBox_AudioBi.DataContext = "Bi-directional";
            CheckBox_AudioNo.DataContext = "No Audio";

            TreeView_RS485.DataContext = "RS-485 Support";
            RadioBox_RS485Any.DataContext = "All";
            RadioBox_RS485Yes.DataContext = "Yes";
            RadioBox_RS485No.DataContext = "No";

            TreeView_SD.DataContext = "Local Storage(SD memory slot)";
            RadioBox_SDAny.DataContext = "All";
            RadioBox_SDYes.DataContext = "Yes";
            RadioBox_SDNo.DataContext = "No";

            TreeView_AlarmIn.DataContext = "Alarm Input";
            CheckBox_AlarmIn_Any.DataContext = "All";
            CheckBox_AlarmIn_1.DataContext = "1";
            CheckBox_AlarmIn_4.DataContext = "4";
            CheckBox_AlarmIn_No.DataContext = "No";

            TreeView_AlarmOut.DataContext = "Alarm Output";
            CheckBox_AlarmOut_Any.DataContext = "All";
            CheckBox_AlarmOut_1.DataContext = "1";
            CheckBox_AlarmOut_4.DataContext = "4";
            CheckBox_AlarmOut_No.DataContext = "No";

            TreeView_POE.DataContext = "Power over Ethernet";
            RadioBox_POE_Any.DataContext = "All";
            RadioBox_POE_Yes.DataContext = "Yes";
            RadioBox_POE_No.DataContext = "No";
        }

        /// <summary>
        /// Runs on every visibility change but rebuilds only when both this control and the camera
        /// accordion are visible. Local state is emptied first, so the Unchecked handlers fired by
        /// Clear and RemoveAll find -1 and never remove buttons by stale positions.
        /// </summary>
        private void accordianCamera_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Fetched here so that mainWindow is set before the rebuild uses it.
            Get_Window_Object();

            if (accordianCamera.Visibility == Visibility.Visible && UserControl_Encoder.Visibility == Visibility.Visible)
            {
                // The buttons are dropped directly, so the list and the count are reset to match
                // the empty panel.
                mainWindow.wrapPanel.Children.Clear();
                nSelectedCount = 0;
                nSelectList.Clear();

                // Unchecking the type boxes first lets RemoveAll check them again, which re-adds
                // their entries and buttons.
                Clear();
                RemoveAll();
                Checked_AnyType();

                // Once the options are rebuilt, the main window updates its device model and
                // refreshes its selected options.
                mainWindow.SetDeviceModel();
                mainWindow.Reset_SelectedOption();
            }
        }
    }
}
