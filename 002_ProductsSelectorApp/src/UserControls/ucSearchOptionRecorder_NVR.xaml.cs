/*
 * Runs the NVR search-option panel: every option toggle updates the main window's selected-option
 * entries and passes the change, with the main window's language, to the Album held by the main
 * window's drag control. Checked handlers give the main window a "[group] option" label, append an
 * integer key to nSelectList and call Set_DLL_DBImage with true. Unchecked handlers drop that key,
 * keep its position in nSelectedIndex, and call Set_DLL_DBImage with false. A later Click handler,
 * or a radio's sibling check, removes the entry at that position. Showing the panel beside the DVR
 * config panel resets every option.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using System.Diagnostics;
using System.Collections.Generic;
using DragDropListBox;

namespace ProductsSelector.App.UserControls
{    
    public partial class ucSearchOptionRecorder_NVR : UserControl
    {
        /// <summary>
        /// Cached host window, filled by Get_Window_Object. Most Checked handlers use it without
        /// refreshing it first. An earlier call must already have set it, such as the visibility
        /// handler, Set_DLL_DBImage or the H.264 Checked handler, or those handlers throw
        /// NullReferenceException.
        /// </summary>
        psMainWindow mainWindow;
        /// <summary>
        /// The Album read from the main window's DragControl.DataContext. Get_DLL_Object reads it
        /// again before every database-image call, so a stale value is never kept past a successful
        /// refresh.
        /// </summary>
        Album con_DeivceImage = null;
        /// <summary>
        /// Scratch group and option numbers that each handler sets just before use. nGroup runs
        /// from 1 for compression to 12 for the IR remote control. nControl is the option's
        /// position inside its group. Both are passed on to the Album call.
        /// </summary>
        int nGroup = -1;
        int nControl = -1;
        /// <summary>
        /// Position in nSelectList of the key most recently looked up by an Unchecked handler, or
        /// -1 when the key was absent. Call_Remove_SelectedOption reads it afterwards, so this
        /// field carries the position from an Unchecked handler to the Click or sibling-radio step
        /// that follows.
        /// </summary>
        int nSelectedIndex = 0;

        /// <summary>
        /// Incremented by every Checked handler and decremented only in Call_Remove_SelectedOption.
        /// It is zeroed on reset. Removals that go through an "All" box's "false" branch leave it
        /// unchanged.
        /// </summary>
        public int nSelectedCount = 0;
        /// <summary>
        /// While this is true, Remove_Button_SelectedOption removes nothing from the main window,
        /// although nSelectList still loses its key.
        /// </summary>
        public bool bClickSelected = false;
        /// <summary>
        /// Stays false until the constructor's last step. Unchecked handlers raised while the XAML
        /// is loading therefore do not force an "All" box off.
        /// </summary>
        bool bLoadCheck = false;

        /// <summary>
        /// Keys of the current selections, in the order they were checked. Removal code treats a
        /// key's position here as the position of the matching entry in the main window. Both must
        /// therefore grow and shrink in step. Example keys: compression 4 to 6, channels 7, 8, 9
        /// and 11, performance 60, 14 and 15.
        /// </summary>
        public List<int> nSelectList = new List<int>();

        /// <summary>
        /// Order matters here. InitializeComponent creates the named elements.
        /// MultilingualOperation.Init readies the translation table. Set_DataContext gives the
        /// Checked handlers the label text they concatenate. bLoadCheck is switched on last, so
        /// Unchecked side effects are allowed only after loading.
        /// </summary>
        public ucSearchOptionRecorder_NVR()
        {
            InitializeComponent();
            MultilingualOperation.Init();

            Set_DataContext();

            bLoadCheck = true;
        }

        public void Get_Window_Object()
        {
            // Window.GetWindow returns null while the control is not inside a window, and the cast
            // then gives null. A host that is not a psMainWindow throws InvalidCastException here.
            Window mainwindow = Window.GetWindow(this);
            mainWindow = (psMainWindow)mainwindow;
        }

        /// <summary>
        /// Refreshes mainWindow and the Album and sets the main window's currentControl to "NVR".
        /// Any exception is caught and only printed, for example a null window or a DataContext
        /// that is not an Album. In that case con_DeivceImage keeps its previous value.
        /// </summary>
        public void Get_DLL_Object()
        {
            try
            {
                Get_Window_Object();
               
                // A hard cast, so a DragControl whose DataContext holds another type throws here
                // and leaves the Album unchanged.
                con_DeivceImage = (Album)mainWindow.DragControl.DataContext;

                mainWindow.currentControl = "NVR";
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Builds a button 170 units wide, with the "sBtnSelectedOption" style and the given text,
        /// and appends it to the main window's wrapPanel. If the style resource cannot be found,
        /// FindResource throws. The exception is caught and printed, and no button is added.
        /// </summary>
        public void Button_SelectedOption(string strControl)
        {
            try
            {
                Get_Window_Object();               

                Button btnControl = new Button();
                btnControl.Content = strControl;
                btnControl.Width = 170;
                btnControl.Style = (Style)FindResource("sBtnSelectedOption");
                mainWindow.wrapPanel.Children.Add(btnControl);
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Linear search that returns the position of the first equal key, or -1 when the key is
        /// absent or the list is empty. With duplicate keys only the earliest is found. Example:
        /// with nSelectList [4, 7, 60], nValue 60 returns 2 and nValue 5 returns -1.
        /// </summary>
        public int Get_FindListIndex(int nValue)
        {
            for (int i = 0; i < nSelectList.Count; i++)
            {
                if (nValue == nSelectList[i])
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Ignores -1, so unchecking an option whose key was never recorded does nothing to the
        /// list. This happens, for example, after a reset cleared it. Any other value must be a
        /// valid index, or RemoveAt throws ArgumentOutOfRangeException.
        /// </summary>
        public void Remove_SelectedOptionList(int index)
        {
            if (index > -1)
            {
                nSelectList.RemoveAt(index);
            }
        }

        /// <summary>
        /// Removes the main window's entry at the given position, then calls its
        /// Reset_SelectedOption. Nothing happens while bClickSelected is true or when the index is
        /// -1, the not-found result from Get_FindListIndex.
        /// </summary>
        public void Remove_Button_SelectedOption(int index)
        {
            if (bClickSelected == false && index > -1)
            {
                mainWindow.RemoveAt_SelectedOption(index);
                mainWindow.Reset_SelectedOption();
            }
        }        

        /// <summary>
        /// Unchecks the four compression boxes. Each box that was checked raises its Unchecked
        /// handler. Programmatic IsChecked changes never raise Click, so the "All" box's Click
        /// logic does not run.
        /// </summary>
        public void Clear()
        {
            CheckBox_Compression_Any.IsChecked = false;
            CheckBox_Compression_H264.IsChecked = false;
            CheckBox_Compression_MJPEG.IsChecked = false;
            CheckBox_Compression_MPEG4.IsChecked = false;
        }

        /// <summary>
        /// Sets the four compression boxes. Every child that changes state raises its Checked
        /// handler, which records a key and passes the selection on, just as a user click would.
        /// </summary>
        public void Checked_AnyType()
        {
            CheckBox_Compression_Any.IsChecked = true;
            CheckBox_Compression_H264.IsChecked = true;
            CheckBox_Compression_MJPEG.IsChecked = true;
            CheckBox_Compression_MPEG4.IsChecked = true;
        }        

        /// <summary>
        /// Every caller passes table "Recorder_HW_NVR" and field "HW_NVR_Model". The group name is
        /// formed from the number, for example nGroupNum 3 gives "Group3". The rest of the
        /// arguments and the check state are passed through to the Album. After that the main
        /// window's search result is read and written back. Any exception stops the remaining steps
        /// and is only printed to debug output.
        /// </summary>
        void Set_DLL_DBImage(string table, string filedname, string strIndex, int nGroupNum, int nControlNum, bool bCheck)
        {
            try
            {
                string strGroup = "Group" + nGroupNum.ToString();
                // Refreshes the window and the Album before every call, so a change of
                // DragControl.DataContext is picked up.
                Get_DLL_Object();
                con_DeivceImage.Display_NVR_RecorderDBImage(table, filedname, strGroup, strIndex, nGroupNum, nControlNum, bCheck, mainWindow.language);

                // The count is taken only after the Album call, so Set_SearchResult receives the
                // value as it stands once that call has returned.
                int numResult = mainWindow.Get_SearchResult();

                mainWindow.Set_SearchResult(numResult);
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }
                                              
        /// <summary>
        /// Works only right after an Unchecked handler has set nSelectedIndex. It decrements the
        /// count and removes the entry at that stored position. A stale or -1 index removes nothing
        /// through Remove_Button_SelectedOption's guard.
        /// </summary>
        void Call_Remove_SelectedOption()
        {
            nSelectedCount--;
            Remove_Button_SelectedOption(nSelectedIndex);
        }        
       
        /// <summary>
        /// Click is raised after the toggle, so IsChecked already holds the new state.
        /// CommandParameter is written before the children change because their Unchecked handlers
        /// read it. "false" makes each child remove its own entry, since setting IsChecked from
        /// code raises the children's Checked and Unchecked handlers but never their Click
        /// handlers.
        /// </summary>
        private void CheckBox_Compression_Any_Click(object sender, RoutedEventArgs e)
        {
            bool CheckAny = (bool)CheckBox_Compression_Any.IsChecked;

            if (CheckAny == true)
            {
                CheckBox_Compression_Any.CommandParameter = "true";
                CheckBox_Compression_H264.IsChecked = true;
                CheckBox_Compression_MJPEG.IsChecked = true;
                CheckBox_Compression_MPEG4.IsChecked = true;
            }
            else
            {
                CheckBox_Compression_Any.CommandParameter = "false";
                CheckBox_Compression_H264.IsChecked = false;
                CheckBox_Compression_MJPEG.IsChecked = false;
                CheckBox_Compression_MPEG4.IsChecked = false;
            }
        }

        /// <summary>
        /// WPF toggles the box, raising Unchecked, before it raises Click. When this handler sees
        /// false, H264_Unchecked has already stored the key's position in nSelectedIndex.
        /// Call_Remove_SelectedOption then removes the entry at that position. A check needs
        /// nothing here because the Checked handler has done the work.
        /// </summary>
        private void CheckBox_Compression_H264_Click(object sender, RoutedEventArgs e)
        {
            bool CheckH264 = (bool)CheckBox_Compression_H264.IsChecked;

            if (CheckH264 == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        private void CheckBox_Compression_MJPEG_Click(object sender, RoutedEventArgs e)
        {
            bool CheckMJPEG = (bool)CheckBox_Compression_MJPEG.IsChecked;

            if (CheckMJPEG == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        private void CheckBox_Compression_MPEG4_Click(object sender, RoutedEventArgs e)
        {
            bool CheckMPEG4 = (bool)CheckBox_Compression_MPEG4.IsChecked;

            if (CheckMPEG4 == false)
            {
                Call_Remove_SelectedOption();
            }
        }
               
        private void CheckBox_Compression_H264_Checked(object sender, RoutedEventArgs e)
        {
            // Marks the "All" box "true". A later user uncheck of a single child then skips entry
            // removal in its Unchecked handler and leaves it to that child's Click handler, so the
            // entry is not removed twice.
            CheckBox_Compression_Any.CommandParameter = "true";

            // The label uses the DataContext strings, not the translated Content, so it always
            // reads "[Video Compression] H.264" whatever the language.
            string strvalue =
                "[" + TreeView_Compression.DataContext.ToString() + "] " +
                CheckBox_Compression_H264.DataContext.ToString();

            nGroup = 1;
            nControl = 0;

            // The only Checked handler that refreshes mainWindow before use. The other Checked
            // handlers rely on it being set already.
            Get_Window_Object();
            mainWindow.Button_SelectedOption(strvalue, CheckBox_Compression_H264, TreeView_Compression);           
            
            // nControl 0 plus 4 gives key 4. The same number, as the string "4", is the index
            // passed to the Album below, so the key is both the removal lookup and the database
            // row index.
            nSelectList.Add(nControl + 4);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 4).ToString(), nGroup, nControl, true);
        }

        /// <summary>
        /// Any Unchecked change to a child clears the "All" box, once loading has finished. The box
        /// is cleared from code, so its Click handler does not run and the other children stay
        /// checked. Its CommandParameter keeps its last value.
        /// </summary>
        private void CheckBox_Compression_H264_Unchecked(object sender, RoutedEventArgs e)
        {                        
            if(bLoadCheck == true && ((bool)CheckBox_Compression_Any.IsChecked) == true)
            {
                CheckBox_Compression_Any.IsChecked = false;
            }

            nGroup = 1;
            nControl = 0;

            // Looks up key 4. The result is kept in the shared field so that the Click handler
            // that follows a user uncheck can use the same position.
            nSelectedIndex = Get_FindListIndex(nControl + 4);

            // The key is removed before the entry, using the position found before removal. Both
            // lists lose the element at the same index.
            Remove_SelectedOptionList(nSelectedIndex);
                        
            // "false" is written only by the "All" Click handler's uncheck branch. Only unchecks
            // driven by "All" remove their entry here. A direct user uncheck finds "true" and has
            // its entry removed by H264_Click instead.
            if (CheckBox_Compression_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            // Passes index "4" with false so the Album drops this option. This runs even when the
            // key was not in nSelectList.
            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 4).ToString(), nGroup, nControl, false);
        }

        /// <summary>
        /// Key and database index 5, from nControl 1 plus 4. It uses mainWindow as left by an
        /// earlier call.
        /// </summary>
        private void CheckBox_Compression_MJPEG_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_Compression_Any.CommandParameter = "true";

            string strvalue =
                "[" + TreeView_Compression.DataContext.ToString() + "] " +
                CheckBox_Compression_MJPEG.DataContext.ToString();

            nGroup = 1;
            nControl = 1;

            mainWindow.Button_SelectedOption(strvalue, CheckBox_Compression_MJPEG, TreeView_Compression);

            nSelectList.Add(nControl + 4);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 4).ToString(), nGroup, nControl, true);
        }

        /// <summary>
        /// Looks up and drops key 5 in the same way as the H.264 handler.
        /// </summary>
        private void CheckBox_Compression_MJPEG_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck == true && ((bool)CheckBox_Compression_Any.IsChecked) == true)
            {
                CheckBox_Compression_Any.IsChecked = false;
            }

            nGroup = 1;
            nControl = 1;

            nSelectedIndex = Get_FindListIndex(nControl + 4);

            Remove_SelectedOptionList(nSelectedIndex);
                        
            if (CheckBox_Compression_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 4).ToString(), nGroup, nControl, false);
        }

        /// <summary>
        /// Key and database index 6, from nControl 2 plus 4. Compression keys are therefore 4, 5
        /// and 6.
        /// </summary>
        private void CheckBox_Compression_MPEG4_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_Compression_Any.CommandParameter = "true";

            string strvalue =
                "[" + TreeView_Compression.DataContext.ToString() + "] " +
                CheckBox_Compression_MPEG4.DataContext.ToString();

            nGroup = 1;
            nControl = 2;

            mainWindow.Button_SelectedOption(strvalue, CheckBox_Compression_MPEG4, TreeView_Compression);

            nSelectList.Add(nControl + 4);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 4).ToString(), nGroup, nControl, true);
        }   

        /// <summary>
        /// Looks up key 6. The "All" box rule and the removal order match the other compression
        /// boxes.
        /// </summary>
        private void CheckBox_Compression_MPEG4_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck == true && ((bool)CheckBox_Compression_Any.IsChecked) == true)
            {
                CheckBox_Compression_Any.IsChecked = false;
            }

            nGroup = 1;
            nControl = 2;

            nSelectedIndex = Get_FindListIndex(nControl + 4);

            Remove_SelectedOptionList(nSelectedIndex);
                        
            if (CheckBox_Compression_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 4).ToString(), nGroup, nControl, false);
        }

        /// <summary>
        /// Same scheme as the compression "All" box, over four channel-count boxes.
        /// CommandParameter is set before the children so that their Unchecked handlers see the
        /// right value.
        /// </summary>
        private void CheckBox_CH_Any_Click(object sender, RoutedEventArgs e)
        {
            bool CheckAny = (bool)CheckBox_CH_Any.IsChecked;

            if (CheckAny == true)
            {
                CheckBox_CH_Any.CommandParameter = "true";
                CheckBox_CH_64.IsChecked = true;
                CheckBox_CH_32.IsChecked = true;
                CheckBox_CH_16.IsChecked = true;
                CheckBox_CH_4.IsChecked = true;
            }
            else
            {
                CheckBox_CH_Any.CommandParameter = "false";
                CheckBox_CH_64.IsChecked = false;
                CheckBox_CH_32.IsChecked = false;
                CheckBox_CH_16.IsChecked = false;
                CheckBox_CH_4.IsChecked = false;
            }
        }
        
        /// <summary>
        /// Unchecked has already run when this Click arrives, so nSelectedIndex holds the
        /// 64-channel key's position.
        /// </summary>
        private void CheckBox_CH_64_Click(object sender, RoutedEventArgs e)
        {
            bool CheckCH64 = (bool)CheckBox_CH_64.IsChecked;

            if (CheckCH64 == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        private void CheckBox_CH_32_Click(object sender, RoutedEventArgs e)
        {
            bool CheckCH32 = (bool)CheckBox_CH_32.IsChecked;

            if (CheckCH32 == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        private void CheckBox_CH_16_Click(object sender, RoutedEventArgs e)
        {
            bool CheckCH16 = (bool)CheckBox_CH_16.IsChecked;

            if (CheckCH16 == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        private void CheckBox_CH_4_Click(object sender, RoutedEventArgs e)
        {
            bool CheckCH4 = (bool)CheckBox_CH_4.IsChecked;

            if (CheckCH4 == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        /// <summary>
        /// Group 2, nControl 0 plus 7 gives key and index 7.
        /// </summary>
        private void CheckBox_CH_64_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_CH_Any.CommandParameter = "true";

            string strvalue =
                "[" + TreeView_CH.DataContext.ToString() + "] " +
                CheckBox_CH_64.DataContext.ToString();

            nGroup = 2;
            nControl = 0;

            mainWindow.Button_SelectedOption(strvalue, CheckBox_CH_64, TreeView_CH);

            nSelectList.Add(nControl + 7);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 7).ToString(), nGroup, nControl, true);
        }

        /// <summary>
        /// Looks up key 7. If "All" was checked it is cleared from code, without running its Click
        /// handler.
        /// </summary>
        private void CheckBox_CH_64_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck == true && ((bool)CheckBox_CH_Any.IsChecked) == true)
            {
                CheckBox_CH_Any.IsChecked = false;
            }

            nGroup = 2;
            nControl = 0;

            nSelectedIndex = Get_FindListIndex(nControl + 7);

            Remove_SelectedOptionList(nSelectedIndex);
                        
            if (CheckBox_CH_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            
            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 7).ToString(), nGroup, nControl, false);
        }

        /// <summary>
        /// nControl 1 plus 7 gives key and index 8.
        /// </summary>
        private void CheckBox_CH_32_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_CH_Any.CommandParameter = "true";

            string strvalue =
                "[" + TreeView_CH.DataContext.ToString() + "] " +
                CheckBox_CH_32.DataContext.ToString();

            nGroup = 2;
            nControl = 1;

            mainWindow.Button_SelectedOption(strvalue, CheckBox_CH_32, TreeView_CH);

            nSelectList.Add(nControl + 7);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 7).ToString(), nGroup, nControl, true);
        }

        /// <summary>
        /// Looks up key 8 and removes the entry here only during an "All" uncheck.
        /// </summary>
        private void CheckBox_CH_32_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck == true && ((bool)CheckBox_CH_Any.IsChecked) == true)
            {
                CheckBox_CH_Any.IsChecked = false;
            }

            nGroup = 2;
            nControl = 1;

            nSelectedIndex = Get_FindListIndex(nControl + 7);

            Remove_SelectedOptionList(nSelectedIndex);
                        
            if (CheckBox_CH_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            
            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 7).ToString(), nGroup, nControl, false);
        }

        /// <summary>
        /// nControl 2 plus 7 gives key and index 9.
        /// </summary>
        private void CheckBox_CH_16_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_CH_Any.CommandParameter = "true";

            string strvalue =
                "[" + TreeView_CH.DataContext.ToString() + "] " +
                CheckBox_CH_16.DataContext.ToString();

            nGroup = 2;
            nControl = 2;

            mainWindow.Button_SelectedOption(strvalue, CheckBox_CH_16, TreeView_CH);
         
            nSelectList.Add(nControl + 7);
            nSelectedCount++;
            
            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 7).ToString(), nGroup, nControl, true);
        }       

        /// <summary>
        /// Looks up key 9. When the key is absent, the index is -1 and both removals do nothing.
        /// </summary>
        private void CheckBox_CH_16_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck == true && ((bool)CheckBox_CH_Any.IsChecked) == true)
            {
                CheckBox_CH_Any.IsChecked = false;
            }

            nGroup = 2;
            nControl = 2;

            nSelectedIndex = Get_FindListIndex(nControl + 7);

            Remove_SelectedOptionList(nSelectedIndex);
                        
            if (CheckBox_CH_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            
            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 7).ToString(), nGroup, nControl, false);
        }       

        /// <summary>
        /// This handler adds 8 instead of 7, so nControl 3 gives key and index 11, not 10. The
        /// channel keys are therefore 7, 8, 9 and 11.
        /// </summary>
        private void CheckBox_CH_4_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_CH_Any.CommandParameter = "true";

            string strvalue =
                "[" + TreeView_CH.DataContext.ToString() + "] " +
                CheckBox_CH_4.DataContext.ToString();

            nGroup = 2;
            nControl = 3;

            mainWindow.Button_SelectedOption(strvalue, CheckBox_CH_4, TreeView_CH);

            nSelectList.Add(nControl + 8);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 8).ToString(), nGroup, nControl, true);
        }

        /// <summary>
        /// Looks up key 11, matching the offset used by the Checked handler above.
        /// </summary>
        private void CheckBox_CH_4_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck == true && ((bool)CheckBox_CH_Any.IsChecked) == true)
            {
                CheckBox_CH_Any.IsChecked = false;
            }

            nGroup = 2;
            nControl = 3;

            nSelectedIndex = Get_FindListIndex(nControl + 8);

            Remove_SelectedOptionList(nSelectedIndex);
                        
            if (CheckBox_CH_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 8).ToString(), nGroup, nControl, false);
        }
        
        /// <summary>
        /// Performance "All" box over three children. Children that are already in the requested
        /// state raise no Checked or Unchecked handler.
        /// </summary>
        private void CheckBox_Performance_Any_Click(object sender, RoutedEventArgs e)
        {
            bool CheckAny = (bool)CheckBox_Performance_Any.IsChecked;

            if (CheckAny == true)
            {
                CheckBox_Performance_Any.CommandParameter = "true";
                CheckBox_Performance_64.IsChecked = true;
                CheckBox_Performance_48.IsChecked = true;
                CheckBox_Performance_36.IsChecked = true;
            }
            else
            {
                CheckBox_Performance_Any.CommandParameter = "false";
                CheckBox_Performance_64.IsChecked = false;
                CheckBox_Performance_48.IsChecked = false;
                CheckBox_Performance_36.IsChecked = false;
            }
        }

        private void CheckBox_Performance_48_Click(object sender, RoutedEventArgs e)
        {
            bool CheckCH48 = (bool)CheckBox_Performance_48.IsChecked;

            if (CheckCH48 == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        private void CheckBox_Performance_36_Click(object sender, RoutedEventArgs e)
        {
            bool CheckCH36 = (bool)CheckBox_Performance_36.IsChecked;

            if (CheckCH36 == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        private void CheckBox_Performance_64_Click(object sender, RoutedEventArgs e)
        {
            bool CheckCH64 = (bool)CheckBox_Performance_64.IsChecked;

            if (CheckCH64 == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        /// <summary>
        /// Group 3. The key is computed as nGroup times 20 plus nControl, so 3 × 20 + 0 = 60. The
        /// same 60 is stored and sent as the database index.
        /// </summary>
        private void CheckBox_Performance_64_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_Performance_Any.CommandParameter = "true";

            string strvalue =
                "[" + TreeView_Performance.DataContext.ToString() + "] " +
                CheckBox_Performance_64.DataContext.ToString();

            nGroup = 3;
            nControl = 0;

            mainWindow.Button_SelectedOption(strvalue, CheckBox_Performance_64, TreeView_Performance);          
            
            nSelectList.Add((nGroup * 20) + nControl);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", ((nGroup * 20) + nControl).ToString(), nGroup, nControl, true);
        }

        private void CheckBox_Performance_64_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck == true && ((bool)CheckBox_Performance_Any.IsChecked) == true)
            {
                CheckBox_Performance_Any.IsChecked = false;
            }

            nGroup = 3;
            nControl = 0;

            // The key is recomputed with the same formula (60), so the lookup matches what the
            // Checked handler stored.
            nSelectedIndex = Get_FindListIndex((nGroup * 20) + nControl);

            Remove_SelectedOptionList(nSelectedIndex);
                        
            if (CheckBox_Performance_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            
            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", ((nGroup * 20) + nControl).ToString(), nGroup, nControl, false);
        }

        /// <summary>
        /// nControl 1 plus 13 gives key and index 14. Performance keys are therefore 60, 14 and 15.
        /// </summary>
        private void CheckBox_Performance_48_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_Performance_Any.CommandParameter = "true";

            string strvalue =
                "[" + TreeView_Performance.DataContext.ToString() + "] " +
                CheckBox_Performance_48.DataContext.ToString();

            nGroup = 3;
            nControl = 1;

            mainWindow.Button_SelectedOption(strvalue, CheckBox_Performance_48, TreeView_Performance);            
           
            nSelectList.Add(nControl + 13);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 13).ToString(), nGroup, nControl, true);
        }

        /// <summary>
        /// Looks up key 14 and follows the shared "All" and removal rules.
        /// </summary>
        private void CheckBox_Performance_48_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck == true && ((bool)CheckBox_Performance_Any.IsChecked) == true)
            {
                CheckBox_Performance_Any.IsChecked = false;
            }

            nGroup = 3;
            nControl = 1;

            nSelectedIndex = Get_FindListIndex(nControl + 13);

            Remove_SelectedOptionList(nSelectedIndex);
                        
            if (CheckBox_Performance_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            
            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 13).ToString(), nGroup, nControl, false);
        }

        /// <summary>
        /// nControl 2 plus 13 gives key and index 15.
        /// </summary>
        private void CheckBox_Performance_36_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_Performance_Any.CommandParameter = "true";

            string strvalue =
                "[" + TreeView_Performance.DataContext.ToString() + "] " +
                CheckBox_Performance_36.DataContext.ToString();

            nGroup = 3;
            nControl = 2;

            mainWindow.Button_SelectedOption(strvalue, CheckBox_Performance_36, TreeView_Performance);

            nSelectList.Add(nControl + 13);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 13).ToString(), nGroup, nControl, true);
        }

        /// <summary>
        /// Looks up key 15.
        /// </summary>
        private void CheckBox_Performance_36_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck == true && ((bool)CheckBox_Performance_Any.IsChecked) == true)
            {
                CheckBox_Performance_Any.IsChecked = false;
            }

            nGroup = 3;
            nControl = 2;

            nSelectedIndex = Get_FindListIndex(nControl + 13);

            Remove_SelectedOptionList(nSelectedIndex);
                        
            if (CheckBox_Performance_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            
            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 13).ToString(), nGroup, nControl, false);
        }

        /// <summary>
        /// RAID "All" box. Unchecking it drives the three children's Unchecked handlers, each of
        /// which removes its own entry.
        /// </summary>
        private void CheckBox_RAID_Any_Click(object sender, RoutedEventArgs e)
        {
            bool CheckAny = (bool)CheckBox_RAID_Any.IsChecked;

            if (CheckAny == true)
            {
                CheckBox_RAID_Any.CommandParameter = "true";
                CheckBox_RAID_1.IsChecked = true;
                CheckBox_RAID_5.IsChecked = true;
                CheckBox_RAID_No.IsChecked = true;
            }
            else
            {
                CheckBox_RAID_Any.CommandParameter = "false";
                CheckBox_RAID_1.IsChecked = false;
                CheckBox_RAID_5.IsChecked = false;
                CheckBox_RAID_No.IsChecked = false;
            }
        }

        private void CheckBox_RAID_1_Click(object sender, RoutedEventArgs e)
        {
            bool CheckRaid1 = (bool)CheckBox_RAID_1.IsChecked;

            if (CheckRaid1 == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        private void CheckBox_RAID_5_Click(object sender, RoutedEventArgs e)
        {
            bool CheckRaid5 = (bool)CheckBox_RAID_5.IsChecked;

            if (CheckRaid5 == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        private void CheckBox_RAID_No_Click(object sender, RoutedEventArgs e)
        {
            bool CheckRaidNo = (bool)CheckBox_RAID_No.IsChecked;

            if (CheckRaidNo == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        /// <summary>
        /// Group 4, nControl 0 plus 21 gives key and index 21.
        /// </summary>
        private void CheckBox_RAID_1_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_RAID_Any.CommandParameter = "true";

            string strvalue =
                "[" + TreeView_RAID.DataContext.ToString() + "] " +
                CheckBox_RAID_1.DataContext.ToString();

            nGroup = 4;
            nControl = 0;

            mainWindow.Button_SelectedOption(strvalue, CheckBox_RAID_1, TreeView_RAID);
            
            nSelectList.Add(nControl + 21);
            nSelectedCount++;
            
            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 21).ToString(), nGroup, nControl, true);
        }

        /// <summary>
        /// Looks up key 21. A user uncheck leaves entry removal to RAID_1_Click.
        /// </summary>
        private void CheckBox_RAID_1_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck == true && ((bool)CheckBox_RAID_Any.IsChecked) == true)
            {
                CheckBox_RAID_Any.IsChecked = false;
            }

            nGroup = 4;
            nControl = 0;

            nSelectedIndex = Get_FindListIndex(nControl + 21);

            Remove_SelectedOptionList(nSelectedIndex);
                        
            if (CheckBox_RAID_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            
            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 21).ToString(), nGroup, nControl, false);
        }

        /// <summary>
        /// nControl 1 plus 21 gives key and index 22.
        /// </summary>
        private void CheckBox_RAID_5_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_RAID_Any.CommandParameter = "true";

            string strvalue =
                "[" + TreeView_RAID.DataContext.ToString() + "] " +
                CheckBox_RAID_5.DataContext.ToString();

            nGroup = 4;
            nControl = 1;

            mainWindow.Button_SelectedOption(strvalue, CheckBox_RAID_5, TreeView_RAID);
          
            nSelectList.Add(nControl + 21);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 21).ToString(), nGroup, nControl, true);
        }

        private void CheckBox_RAID_5_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck == true && ((bool)CheckBox_RAID_Any.IsChecked) == true)
            {
                CheckBox_RAID_Any.IsChecked = false;
            }

            nGroup = 4;
            nControl = 1;

            nSelectedIndex = Get_FindListIndex(nControl + 21);

            Remove_SelectedOptionList(nSelectedIndex);
                        
            if (CheckBox_RAID_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 21).ToString(), nGroup, nControl, false);
        }

        /// <summary>
        /// nControl 2 plus 21 gives key and index 23. RAID keys run 21 to 23.
        /// </summary>
        private void CheckBox_RAID_No_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_RAID_Any.CommandParameter = "true";

            string strvalue =
                "[" + TreeView_RAID.DataContext.ToString() + "] " +
                CheckBox_RAID_No.DataContext.ToString();

            nGroup = 4;
            nControl = 2;

            mainWindow.Button_SelectedOption(strvalue, CheckBox_RAID_No, TreeView_RAID);
           
            nSelectList.Add(nControl + 21);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 21).ToString(), nGroup, nControl, true);
        }

        private void CheckBox_RAID_No_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck == true && ((bool)CheckBox_RAID_Any.IsChecked) == true)
            {
                CheckBox_RAID_Any.IsChecked = false;
            }

            nGroup = 4;
            nControl = 2;

            nSelectedIndex = Get_FindListIndex(nControl + 21);

            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_RAID_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            
            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 21).ToString(), nGroup, nControl, false);
        }

        /// <summary>
        /// External-storage "All" box with two children, following the same CommandParameter order.
        /// </summary>
        private void CheckBox_ESS_Any_Click(object sender, RoutedEventArgs e)
        {
            bool CheckAny = (bool)CheckBox_ESS_Any.IsChecked;

            if (CheckAny == true)
            {
                CheckBox_ESS_Any.CommandParameter = "true";
                CheckBox_ESS_ESATA.IsChecked = true;
                CheckBox_ESS_NAS.IsChecked = true;
            }
            else
            {
                CheckBox_ESS_Any.CommandParameter = "false";
                CheckBox_ESS_ESATA.IsChecked = false;
                CheckBox_ESS_NAS.IsChecked = false;
            }
        }

        private void CheckBox_ESS_ESATA_Click(object sender, RoutedEventArgs e)
        {
            bool CheckESATA = (bool)CheckBox_ESS_ESATA.IsChecked;

            if (CheckESATA == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        private void CheckBox_ESS_NAS_Click(object sender, RoutedEventArgs e)
        {
            bool CheckNAS = (bool)CheckBox_ESS_NAS.IsChecked;

            if (CheckNAS == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        /// <summary>
        /// Group 5, nControl 0 plus 24 gives key and index 24.
        /// </summary>
        private void CheckBox_ESS_ESATA_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_ESS_Any.CommandParameter = "true";

            string strvalue =
                "[" + TreeView_ESS.DataContext.ToString() + "] " +
                CheckBox_ESS_ESATA.DataContext.ToString();

            nGroup = 5;
            nControl = 0;

            mainWindow.Button_SelectedOption(strvalue, CheckBox_ESS_ESATA, TreeView_ESS);

            nSelectList.Add(nControl + 24);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 24).ToString(), nGroup, nControl, true);
        }

        private void CheckBox_ESS_ESATA_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck == true && ((bool)CheckBox_ESS_Any.IsChecked) == true)
            {
                CheckBox_ESS_Any.IsChecked = false;
            }

            nGroup = 5;
            nControl = 0;

            nSelectedIndex = Get_FindListIndex(nControl + 24);

            Remove_SelectedOptionList(nSelectedIndex);
                        
            if (CheckBox_ESS_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 24).ToString(), nGroup, nControl, false);
        }

        /// <summary>
        /// nControl 1 plus 24 gives key and index 25.
        /// </summary>
        private void CheckBox_ESS_NAS_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_ESS_Any.CommandParameter = "true";

            string strvalue =
                "[" + TreeView_ESS.DataContext.ToString() + "] " +
                CheckBox_ESS_NAS.DataContext.ToString();

            nGroup = 5;
            nControl = 1;

            mainWindow.Button_SelectedOption(strvalue, CheckBox_ESS_NAS, TreeView_ESS);
         
            nSelectList.Add(nControl + 24);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 24).ToString(), nGroup, nControl, true);
        }

        /// <summary>
        /// Looks up key 25 and sends index "25" with false.
        /// </summary>
        private void CheckBox_ESS_NAS_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck == true && ((bool)CheckBox_ESS_Any.IsChecked) == true)
            {
                CheckBox_ESS_Any.IsChecked = false;
            }

            nGroup = 5;
            nControl = 1;

            nSelectedIndex = Get_FindListIndex(nControl + 24);

            Remove_SelectedOptionList(nSelectedIndex);
                        
            if (CheckBox_ESS_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 24).ToString(), nGroup, nControl, false);
        }
        
        /// <summary>
        /// Radio group with no Click or "All" logic. The stored key is 6 × 20 + 7 = 127, which
        /// cannot collide with the Yes and No keys 27 and 28. The Album, however, receives both
        /// "27" and "28" as selected, with nControl 0 and then 1.
        /// </summary>
        private void Radio_DVD_Any_Checked(object sender, RoutedEventArgs e)
        {         
            string strvalue =
                "[" + TreeView_DVD.DataContext.ToString() + "] " +
                Radio_DVD_Any.DataContext.ToString();

            nGroup = 6;

            mainWindow.Button_SelectedOption(strvalue, Radio_DVD_Any, TreeView_DVD);
            
            nSelectList.Add((nGroup * 20) + 7);
            nSelectedCount++;

            nControl = 0;
            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", "27", nGroup, nControl, true);

            nControl = 1;
            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", "28", nGroup, nControl, true);
        }

        /// <summary>
        /// A radio is unchecked when a sibling is chosen or when code clears it. Key 127 is dropped
        /// in either case.
        /// </summary>
        private void Radio_DVD_Any_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 6;

            nSelectedIndex = Get_FindListIndex((nGroup * 20) + 7);

            Remove_SelectedOptionList(nSelectedIndex);
                        
            // True only when a sibling is now checked, which is a user switch inside the group.
            // The entry at the stored position is then removed and the count decremented. When
            // RemoveAll clears all three radios, none is checked, so no entry is removed here.
            if (((bool)Radio_DVD_Yes.IsChecked == true) ||
                 ((bool)Radio_DVD_No.IsChecked == true))
            {
                Call_Remove_SelectedOption();
            }

            // Deselects both database indexes 27 and 28 that the "All" radio selected.
            nControl = 0;
            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", "27", nGroup, nControl, false);

            nControl = 1;
            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", "28", nGroup, nControl, false);
        }

        /// <summary>
        /// nControl 0 plus 27 gives key and index 27.
        /// </summary>
        private void Radio_DVD_Yes_Checked(object sender, RoutedEventArgs e)
        {
            string strvalue =
                "[" + TreeView_DVD.DataContext.ToString() + "] " +
                Radio_DVD_Yes.DataContext.ToString();

            nGroup = 6;
            nControl = 0;

            mainWindow.Button_SelectedOption(strvalue, Radio_DVD_Yes, TreeView_DVD);

            nSelectList.Add(nControl + 27);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 27).ToString(), nGroup, nControl, true);
        }

        /// <summary>
        /// Looks up key 27, then removes the entry only if "All" or "No" is now checked.
        /// </summary>
        private void Radio_DVD_Yes_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 6;
            nControl = 0;

            nSelectedIndex = Get_FindListIndex(nControl + 27);

            Remove_SelectedOptionList(nSelectedIndex);

            if (((bool)Radio_DVD_Any.IsChecked == true) ||
                  ((bool)Radio_DVD_No.IsChecked == true))
            {
                Call_Remove_SelectedOption();
            }

            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 27).ToString(), nGroup, nControl, false);
        }

        /// <summary>
        /// nControl 1 plus 27 gives key and index 28.
        /// </summary>
        private void Radio_DVD_No_Checked(object sender, RoutedEventArgs e)
        {
            string strvalue =
                "[" + TreeView_DVD.DataContext.ToString() + "] " +
                Radio_DVD_No.DataContext.ToString();

            nGroup = 6;
            nControl = 1;

            mainWindow.Button_SelectedOption(strvalue, Radio_DVD_No, TreeView_DVD);
            
            nSelectList.Add(nControl + 27);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 27).ToString(), nGroup, nControl, true);
        }

        /// <summary>
        /// Looks up key 28, then removes the entry only if "Yes" or "All" is now checked.
        /// </summary>
        private void Radio_DVD_No_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 6;
            nControl = 1;

            nSelectedIndex = Get_FindListIndex(nControl + 27);

            Remove_SelectedOptionList(nSelectedIndex);

            if (((bool)Radio_DVD_Yes.IsChecked == true) ||
                  ((bool)Radio_DVD_Any.IsChecked == true))
            {
                Call_Remove_SelectedOption();
            }
         
            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 27).ToString(), nGroup, nControl, false);
        }

        /// <summary>
        /// Pre-alarm "All" box with two children, following the same CommandParameter order.
        /// </summary>
        private void CheckBox_PreAlarm_Any_Click(object sender, RoutedEventArgs e)
        {
            bool CheckAny = (bool)CheckBox_PreAlarm_Any.IsChecked;

            if (CheckAny == true)
            {
                CheckBox_PreAlarm_Any.CommandParameter = "true";
                CheckBox_PreAlarm_30.IsChecked = true;
                CheckBox_PreAlarm_5.IsChecked = true;
            }
            else
            {
                CheckBox_PreAlarm_Any.CommandParameter = "false";
                CheckBox_PreAlarm_30.IsChecked = false;
                CheckBox_PreAlarm_5.IsChecked = false;
            }
        }

        private void CheckBox_PreAlarm_30_Click(object sender, RoutedEventArgs e)
        {
            bool CheckI30 = (bool)CheckBox_PreAlarm_30.IsChecked;

            if (CheckI30 == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        private void CheckBox_PreAlarm_5_Click(object sender, RoutedEventArgs e)
        {
            bool Check5 = (bool)CheckBox_PreAlarm_5.IsChecked;

            if (Check5 == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        /// <summary>
        /// Stores the literal 29, which equals nControl 0 plus 29, the index passed below. The
        /// Unchecked lookup therefore finds it.
        /// </summary>
        private void CheckBox_PreAlarm_30_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_PreAlarm_Any.CommandParameter = "true";

            string strvalue =
                "[" + TreeView_PreAlarm.DataContext.ToString() + "] " +
                CheckBox_PreAlarm_30.DataContext.ToString();

            nGroup = 7;
            nControl = 0;

            mainWindow.Button_SelectedOption(strvalue, CheckBox_PreAlarm_30, TreeView_PreAlarm);
          
            nSelectList.Add(29);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 29).ToString(), nGroup, nControl, true);
        }

        /// <summary>
        /// Looks up key 29.
        /// </summary>
        private void CheckBox_PreAlarm_30_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck == true && ((bool)CheckBox_PreAlarm_Any.IsChecked) == true)
            {
                CheckBox_PreAlarm_Any.IsChecked = false;
            }

            nGroup = 7;
            nControl = 0;

            nSelectedIndex = Get_FindListIndex(nControl + 29);

            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_PreAlarm_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            
            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 29).ToString(), nGroup, nControl, false);
        }

        /// <summary>
        /// nControl 1 plus 29 gives key and index 30.
        /// </summary>
        private void CheckBox_PreAlarm_5_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_PreAlarm_Any.CommandParameter = "true";

            string strvalue =
                "[" + TreeView_PreAlarm.DataContext.ToString() + "] " +
                CheckBox_PreAlarm_5.DataContext.ToString();

            nGroup = 7;
            nControl = 1;

            mainWindow.Button_SelectedOption(strvalue, CheckBox_PreAlarm_5, TreeView_PreAlarm);
            
            nSelectList.Add(nControl + 29);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 29).ToString(), nGroup, nControl, true);
        }

        private void CheckBox_PreAlarm_5_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck == true && ((bool)CheckBox_PreAlarm_Any.IsChecked) == true)
            {
                CheckBox_PreAlarm_Any.IsChecked = false;
            }

            nGroup = 7;
            nControl = 1;

            nSelectedIndex = Get_FindListIndex(nControl + 29);

            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_PreAlarm_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 29).ToString(), nGroup, nControl, false);
        }

        /// <summary>
        /// Camera-control "All" box over two children.
        /// </summary>
        private void CheckBox_3PCC_Any_Click(object sender, RoutedEventArgs e)
        {
            bool CheckAny = (bool)CheckBox_3PCC_Any.IsChecked;

            if (CheckAny == true)
            {
                CheckBox_3PCC_Any.CommandParameter = "true";
                CheckBox_3PCC_Axis.IsChecked = true;
                CheckBox_3PCC_Quavilor.IsChecked = true;
            }
            else
            {
                CheckBox_3PCC_Any.CommandParameter = "false";
                CheckBox_3PCC_Axis.IsChecked = false;
                CheckBox_3PCC_Quavilor.IsChecked = false;
            }
        }

        private void CheckBox_3PCC_Axis_Click(object sender, RoutedEventArgs e)
        {
            bool CheckAxis = (bool)CheckBox_3PCC_Axis.IsChecked;

            if (CheckAxis == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        private void CheckBox_3PCC_Quavilor_Click(object sender, RoutedEventArgs e)
        {
            bool CheckQUAVILOR = (bool)CheckBox_3PCC_Quavilor.IsChecked;

            if (CheckQUAVILOR == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        /// <summary>
        /// Group 8, nControl 0 plus 41 gives key and index 41.
        /// </summary>
        private void CheckBox_3PCC_Axis_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_3PCC_Any.CommandParameter = "true";

            string strvalue =
                "[" + TreeView_3PCC.DataContext.ToString() + "] " +
                CheckBox_3PCC_Axis.DataContext.ToString();

            nGroup = 8;
            nControl = 0;

            mainWindow.Button_SelectedOption(strvalue, CheckBox_3PCC_Axis, TreeView_3PCC);

            nSelectList.Add(nControl + 41);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 41).ToString(), nGroup, nControl, true);
        }

        /// <summary>
        /// Looks up key 41.
        /// </summary>
        private void CheckBox_3PCC_Axis_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck == true && ((bool)CheckBox_3PCC_Any.IsChecked) == true)
            {
                CheckBox_3PCC_Any.IsChecked = false;
            }

            nGroup = 8;
            nControl = 0;

            nSelectedIndex = Get_FindListIndex(nControl + 41);

            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_3PCC_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 41).ToString(), nGroup, nControl, false);
        }

        /// <summary>
        /// nControl 1 plus 41 gives key and index 42.
        /// </summary>
        private void CheckBox_3PCC_Quavilor_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_3PCC_Any.CommandParameter = "true";

            string strvalue =
                "[" + TreeView_3PCC.DataContext.ToString() + "] " +
                CheckBox_3PCC_Quavilor.DataContext.ToString();

            nGroup = 8;
            nControl = 1;

            mainWindow.Button_SelectedOption(strvalue, CheckBox_3PCC_Quavilor, TreeView_3PCC);
            
            nSelectList.Add(nControl + 41);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 41).ToString(), nGroup, nControl, true);
        }

        private void CheckBox_3PCC_Quavilor_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck == true && ((bool)CheckBox_3PCC_Any.IsChecked) == true)
            {
                CheckBox_3PCC_Any.IsChecked = false;
            }

            nGroup = 8;
            nControl = 1;

            nSelectedIndex = Get_FindListIndex(nControl + 41);

            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_3PCC_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            
            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 41).ToString(), nGroup, nControl, false);
        }

        /// <summary>
        /// Video-output "All" box over three children.
        /// </summary>
        private void CheckBox_AVO_Any_Click(object sender, RoutedEventArgs e)
        {
            bool CheckAny = (bool)CheckBox_AVO_Any.IsChecked;

            if (CheckAny == true)
            {
                CheckBox_AVO_Any.CommandParameter = "true";
                CheckBox_AVO_VGA.IsChecked = true;
                CheckBox_AVO_HDMI.IsChecked = true;
                CheckBox_AVO_No.IsChecked = true;
            }
            else
            {
                CheckBox_AVO_Any.CommandParameter = "false";
                CheckBox_AVO_VGA.IsChecked = false;
                CheckBox_AVO_HDMI.IsChecked = false;
                CheckBox_AVO_No.IsChecked = false;
            }
        }

        private void CheckBox_AVO_VGA_Click(object sender, RoutedEventArgs e)
        {
            bool CheckVGA = (bool)CheckBox_AVO_VGA.IsChecked;

            if (CheckVGA == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        private void CheckBox_AVO_HDMI_Click(object sender, RoutedEventArgs e)
        {
            bool CheckHDMI = (bool)CheckBox_AVO_HDMI.IsChecked;

            if (CheckHDMI == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        private void CheckBox_AVO_No_Click(object sender, RoutedEventArgs e)
        {
            bool CheckNO = (bool)CheckBox_AVO_No.IsChecked;

            if (CheckNO == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        /// <summary>
        /// Group 9, nControl 0 plus 44 gives key and index 44.
        /// </summary>
        private void CheckBox_AVO_VGA_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_AVO_Any.CommandParameter = "true";

            string strvalue =
                "[" + TreeView_AVO.DataContext.ToString() + "] " +
                CheckBox_AVO_VGA.DataContext.ToString();

            nGroup = 9;
            nControl = 0;

            mainWindow.Button_SelectedOption(strvalue, CheckBox_AVO_VGA, TreeView_AVO);

            nSelectList.Add(nControl + 44);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 44).ToString(), nGroup, nControl, true);
        }

        private void CheckBox_AVO_VGA_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck == true && ((bool)CheckBox_AVO_Any.IsChecked) == true)
            {
                CheckBox_AVO_Any.IsChecked = false;
            }

            nGroup = 9;
            nControl = 0;

            nSelectedIndex = Get_FindListIndex(nControl + 44);

            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_AVO_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            
            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 44).ToString(), nGroup, nControl, false);
        }

        /// <summary>
        /// nControl 1 plus 44 gives key and index 45.
        /// </summary>
        private void CheckBox_AVO_HDMI_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_AVO_Any.CommandParameter = "true";

            string strvalue =
                "[" + TreeView_AVO.DataContext.ToString() + "] " +
                CheckBox_AVO_HDMI.DataContext.ToString();

            nGroup = 9;
            nControl = 1;

            mainWindow.Button_SelectedOption(strvalue, CheckBox_AVO_HDMI, TreeView_AVO);
            
            nSelectList.Add(nControl + 44);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 44).ToString(), nGroup, nControl, true);
        }

        private void CheckBox_AVO_HDMI_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck == true && ((bool)CheckBox_AVO_Any.IsChecked) == true)
            {
                CheckBox_AVO_Any.IsChecked = false;
            }

            nGroup = 9;
            nControl = 1;

            nSelectedIndex = Get_FindListIndex(nControl + 44);

            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_AVO_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            
            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 44).ToString(), nGroup, nControl, false);
        }

        /// <summary>
        /// nControl 2 plus 44 gives key and index 46. Output keys run 44 to 46.
        /// </summary>
        private void CheckBox_AVO_No_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_AVO_Any.CommandParameter = "true";

            string strvalue =
                "[" + TreeView_AVO.DataContext.ToString() + "] " +
                CheckBox_AVO_No.DataContext.ToString();

            nGroup = 9;
            nControl = 2;

            mainWindow.Button_SelectedOption(strvalue, CheckBox_AVO_No, TreeView_AVO);
            
            nSelectList.Add(nControl + 44);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 44).ToString(), nGroup, nControl, true);
        }

        private void CheckBox_AVO_No_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck == true && ((bool)CheckBox_AVO_Any.IsChecked) == true)
            {
                CheckBox_AVO_Any.IsChecked = false;
            }

            nGroup = 9;
            nControl = 2;

            nSelectedIndex = Get_FindListIndex(nControl + 44);

            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_AVO_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            
            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 44).ToString(), nGroup, nControl, false);
        }

        /// <summary>
        /// Mobile-viewer "All" box over three children.
        /// </summary>
        private void CheckBox_Mobile_Any_Click(object sender, RoutedEventArgs e)
        {
            bool CheckAny = (bool)CheckBox_Mobile_Any.IsChecked;

            if (CheckAny == true)
            {
                CheckBox_Mobile_Any.CommandParameter = "true";
                CheckBox_Mobile_Android.IsChecked = true;
                CheckBox_Mobile_iPhone.IsChecked = true;
                CheckBox_Mobile_No.IsChecked = true;
            }
            else
            {
                CheckBox_Mobile_Any.CommandParameter = "false";
                CheckBox_Mobile_Android.IsChecked = false;
                CheckBox_Mobile_iPhone.IsChecked = false;
                CheckBox_Mobile_No.IsChecked = false;
            }
        }

        private void CheckBox_Mobile_Android_Click(object sender, RoutedEventArgs e)
        {
            bool CheckAndroid = (bool)CheckBox_Mobile_Android.IsChecked;

            if (CheckAndroid == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        private void CheckBox_Mobile_iPhone_Click(object sender, RoutedEventArgs e)
        {
            bool Checki = (bool)CheckBox_Mobile_iPhone.IsChecked;

            if (Checki == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        private void CheckBox_Mobile_No_Click(object sender, RoutedEventArgs e)
        {
            bool CheckNO = (bool)CheckBox_Mobile_No.IsChecked;

            if (CheckNO == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        /// <summary>
        /// Group 10, nControl 0 plus 50 gives key and index 50.
        /// </summary>
        private void CheckBox_Mobile_Android_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_Mobile_Any.CommandParameter = "true";

            string strvalue =
                "[" + TreeView_Mobile.DataContext.ToString() + "] " +
                CheckBox_Mobile_Android.DataContext.ToString();

            nGroup = 10;
            nControl = 0;

            mainWindow.Button_SelectedOption(strvalue, CheckBox_Mobile_Android, TreeView_Mobile);

            nSelectList.Add(nControl + 50);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 50).ToString(), nGroup, nControl, true);
        }

        private void CheckBox_Mobile_Android_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck == true && ((bool)CheckBox_Mobile_Any.IsChecked) == true)
            {
                CheckBox_Mobile_Any.IsChecked = false;
            }

            nGroup = 10;
            nControl = 0;

            nSelectedIndex = Get_FindListIndex(nControl + 50);

            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_Mobile_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 50).ToString(), nGroup, nControl, false);
        }

        /// <summary>
        /// nControl 1 plus 50 gives key and index 51.
        /// </summary>
        private void CheckBox_Mobile_iPhone_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_Mobile_Any.CommandParameter = "true";

            string strvalue =
                "[" + TreeView_Mobile.DataContext.ToString() + "] " +
                CheckBox_Mobile_iPhone.DataContext.ToString();

            nGroup = 10;
            nControl = 1;

            mainWindow.Button_SelectedOption(strvalue, CheckBox_Mobile_iPhone, TreeView_Mobile);

            nSelectList.Add(nControl + 50);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 50).ToString(), nGroup, nControl, true);
        }

        private void CheckBox_Mobile_iPhone_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck == true && ((bool)CheckBox_Mobile_Any.IsChecked) == true)
            {
                CheckBox_Mobile_Any.IsChecked = false;
            }

            nGroup = 10;
            nControl = 1;
           
            nSelectedIndex = Get_FindListIndex(nControl + 50);

            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_Mobile_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            
            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 50).ToString(), nGroup, nControl, false);
        }

        /// <summary>
        /// nControl 2 plus 50 gives key and index 52.
        /// </summary>
        private void CheckBox_Mobile_No_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_Mobile_Any.CommandParameter = "true";

            string strvalue =
                "[" + TreeView_Mobile.DataContext.ToString() + "] " +
                CheckBox_Mobile_No.DataContext.ToString();

            nGroup = 10;
            nControl = 2;

            mainWindow.Button_SelectedOption(strvalue, CheckBox_Mobile_No, TreeView_Mobile);

            nSelectList.Add(nControl + 50);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 50).ToString(), nGroup, nControl, true);
        }

        private void CheckBox_Mobile_No_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck == true && ((bool)CheckBox_Mobile_Any.IsChecked) == true)
            {
                CheckBox_Mobile_Any.IsChecked = false;
            }

            nGroup = 10;
            nControl = 2;

            nSelectedIndex = Get_FindListIndex(nControl + 50);

            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_Mobile_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            
            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 50).ToString(), nGroup, nControl, false);
        }

        /// <summary>
        /// Mouse "All" box over two children.
        /// </summary>
        private void CheckBox_Mouse_Any_Click(object sender, RoutedEventArgs e)
        {
            bool CheckAny = (bool)CheckBox_Mouse_Any.IsChecked;

            if (CheckAny == true)
            {
                CheckBox_Mouse_Any.CommandParameter = "true";
                CheckBox_Mouse_Include.IsChecked = true;
                CheckBox_Mouse_No.IsChecked = true;
            }
            else
            {
                CheckBox_Mouse_Any.CommandParameter = "false";
                CheckBox_Mouse_Include.IsChecked = false;
                CheckBox_Mouse_No.IsChecked = false;
            }
        }

        private void CheckBox_Mouse_Include_Click(object sender, RoutedEventArgs e)
        {
            bool CheckInclude = (bool)CheckBox_Mouse_Include.IsChecked;

            if (CheckInclude == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        private void CheckBox_Mouse_No_Click(object sender, RoutedEventArgs e)
        {
            bool CheckNO = (bool)CheckBox_Mouse_No.IsChecked;

            if (CheckNO == false)
            {
                Call_Remove_SelectedOption();
            }
        }        

        /// <summary>
        /// Group 11, nControl 0 plus 53 gives key and index 53.
        /// </summary>
        private void CheckBox_Mouse_Include_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_Mouse_Any.CommandParameter = "true";

            string strvalue =
                "[" + TreeView_Mouse.DataContext.ToString() + "] " +
                CheckBox_Mouse_Include.DataContext.ToString();

            nGroup = 11;
            nControl = 0;

            mainWindow.Button_SelectedOption(strvalue, CheckBox_Mouse_Include, TreeView_Mouse);

            nSelectList.Add(nControl + 53);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 53).ToString(), nGroup, nControl, true);           
        }

        private void CheckBox_Mouse_Include_Unchecked(object sender, RoutedEventArgs e)
        {           
            if (bLoadCheck == true && ((bool)CheckBox_Mouse_Any.IsChecked) == true)
            {
                CheckBox_Mouse_Any.IsChecked = false;
            }

            nGroup = 11;
            nControl = 0;

            nSelectedIndex = Get_FindListIndex(nControl + 53);

            Remove_SelectedOptionList(nSelectedIndex);
           
            if (CheckBox_Mouse_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
           
            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 53).ToString(), nGroup, nControl, false);            
        }

        /// <summary>
        /// This handler adds 54, so nControl 1 gives key and index 55. The mouse keys are 53 and
        /// 55.
        /// </summary>
        private void CheckBox_Mouse_No_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_Mouse_Any.CommandParameter = "true";

            string strvalue =
                "[" + TreeView_Mouse.DataContext.ToString() + "] " +
                CheckBox_Mouse_No.DataContext.ToString();

            nGroup = 11;
            nControl = 1;

            mainWindow.Button_SelectedOption(strvalue, CheckBox_Mouse_No, TreeView_Mouse);

            nSelectList.Add(nControl + 54);
            nSelectedCount++;
            
            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 54).ToString(), nGroup, nControl, true);
        }

        /// <summary>
        /// Looks up key 55, matching the Checked handler's offset.
        /// </summary>
        private void CheckBox_Mouse_No_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck == true && ((bool)CheckBox_Mouse_Any.IsChecked) == true)
            {
                CheckBox_Mouse_Any.IsChecked = false;
            }

            nGroup = 11;
            nControl = 1;

            nSelectedIndex = Get_FindListIndex(nControl + 54);

            Remove_SelectedOptionList(nSelectedIndex);
            
            if (CheckBox_Mouse_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            
            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 54).ToString(), nGroup, nControl, false);
        }

        /// <summary>
        /// Stores the literal key 156, which is distinct from the Yes and No keys 56 and 57. The
        /// Album receives both "56" and "57" as selected.
        /// </summary>
        private void Radio_RemoteControl_Any_Checked(object sender, RoutedEventArgs e)
        {
            string strvalue =
                "[" + TreeView_RemoteControl.DataContext.ToString() + "] " +
                Radio_RemoteControl_Any.DataContext.ToString();

            nGroup = 12;

            mainWindow.Button_SelectedOption(strvalue, Radio_RemoteControl_Any, TreeView_RemoteControl);
            
            nSelectList.Add(156);
            nSelectedCount++;

            nControl = 0;
            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", "56", nGroup, nControl, true);

            nControl = 1;
            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", "57", nGroup, nControl, true);
        }

        /// <summary>
        /// Drops key 156. The entry is removed only when a sibling radio is now checked. Both
        /// database indexes are then deselected.
        /// </summary>
        private void Radio_RemoteControl_Any_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 12;

            nSelectedIndex = Get_FindListIndex(156);

            Remove_SelectedOptionList(nSelectedIndex);

            if (((bool)Radio_RemoteControl_Yes.IsChecked == true) ||
                  ((bool)Radio_RemoteControl_No.IsChecked == true))
            {
                Call_Remove_SelectedOption();
            }

            nControl = 0;
            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", "56", nGroup, nControl, false);

            nControl = 1;
            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", "57", nGroup, nControl, false);
        }

        /// <summary>
        /// Group 12, nControl 0 plus 56 gives key and index 56.
        /// </summary>
        private void Radio_RemoteControl_Yes_Checked(object sender, RoutedEventArgs e)
        {
            string strvalue =
                "[" + TreeView_RemoteControl.DataContext.ToString() + "] " +
                Radio_RemoteControl_Yes.DataContext.ToString();

            nGroup = 12;
            nControl = 0;

            mainWindow.Button_SelectedOption(strvalue, Radio_RemoteControl_Yes, TreeView_RemoteControl);
            
            nSelectList.Add(nControl + 56);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 56).ToString(), nGroup, nControl, true);
        }

        /// <summary>
        /// Looks up key 56, then removes the entry only if "All" or "No" is now checked.
        /// </summary>
        private void Radio_RemoteControl_Yes_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 12;
            nControl = 0;

            nSelectedIndex = Get_FindListIndex(nControl + 56);

            Remove_SelectedOptionList(nSelectedIndex);

            if (((bool)Radio_RemoteControl_Any.IsChecked == true) ||
                  ((bool)Radio_RemoteControl_No.IsChecked == true))
            {
                Call_Remove_SelectedOption();
            }

            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 56).ToString(), nGroup, nControl, false);
        }

        /// <summary>
        /// nControl 1 plus 56 gives key and index 57.
        /// </summary>
        private void Radio_RemoteControl_No_Checked(object sender, RoutedEventArgs e)
        {
            string strvalue =
                "[" + TreeView_RemoteControl.DataContext.ToString() + "] " +
                Radio_RemoteControl_No.DataContext.ToString();

            nGroup = 12;
            nControl = 1;

            mainWindow.Button_SelectedOption(strvalue, Radio_RemoteControl_No, TreeView_RemoteControl);            
           
            nSelectList.Add(nControl + 56);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 56).ToString(), nGroup, nControl, true);
        }

        /// <summary>
        /// Looks up key 57, then removes the entry only if "Yes" or "All" is now checked.
        /// </summary>
        private void Radio_RemoteControl_No_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 12;
            nControl = 1;

            nSelectedIndex = Get_FindListIndex(nControl + 56);

            Remove_SelectedOptionList(nSelectedIndex);

            if (((bool)Radio_RemoteControl_Yes.IsChecked == true) ||
                  ((bool)Radio_RemoteControl_Any.IsChecked == true))
            {
                Call_Remove_SelectedOption();
            }
            
            Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", (nControl + 56).ToString(), nGroup, nControl, false);
        }
        
        /// <summary>
        /// Restores the default layout and selection: only the fundamental expander open and only
        /// compression checked. Every IsChecked change made here raises the matching Checked or
        /// Unchecked handler, so database calls and compression keys follow. No Click handler runs.
        /// </summary>
        public void RemoveAll()
        {
            //fundamental option
            Expander_Fundamental.IsExpanded = true;

            //storage option
            Expander_Storage.IsExpanded = false;

            //interface option
            Expander_Interface.IsExpanded = false;

            TreeView_Compression.IsExpanded = true;
            // The compression "All" box is set before its children. Their Checked handlers then
            // set its CommandParameter to "true".
            CheckBox_Compression_Any.IsChecked = true;
            CheckBox_Compression_H264.IsChecked = true;
            CheckBox_Compression_MJPEG.IsChecked = true;
            CheckBox_Compression_MPEG4.IsChecked = true;

            TreeView_CH.IsExpanded = false;
            // Each "All" box is cleared before its children. The children's Unchecked handlers
            // then find it already false and do not touch it again.
            CheckBox_CH_Any.IsChecked = false;
            CheckBox_CH_64.IsChecked = false;
            CheckBox_CH_32.IsChecked = false;
            CheckBox_CH_16.IsChecked = false;
            CheckBox_CH_4.IsChecked = false;

            TreeView_Performance.IsExpanded = false;
            CheckBox_Performance_Any.IsChecked = false;
            CheckBox_Performance_64.IsChecked = false;
            CheckBox_Performance_48.IsChecked = false;
            CheckBox_Performance_36.IsChecked = false;

            TreeView_RAID.IsExpanded = false;
            CheckBox_RAID_Any.IsChecked = false;
            CheckBox_RAID_1.IsChecked = false;
            CheckBox_RAID_5.IsChecked = false;
            CheckBox_RAID_No.IsChecked = false;

            TreeView_ESS.IsExpanded = false;
            CheckBox_ESS_Any.IsChecked = false;
            CheckBox_ESS_ESATA.IsChecked = false;
            CheckBox_ESS_NAS.IsChecked = false;


            TreeView_DVD.IsExpanded = false;
            // All three radios end up unchecked. No sibling reads as checked, so their Unchecked
            // handlers remove no entries.
            Radio_DVD_Any.IsChecked = false;
            Radio_DVD_Yes.IsChecked = false;
            Radio_DVD_No.IsChecked = false;

            TreeView_PreAlarm.IsExpanded = false;
            CheckBox_PreAlarm_Any.IsChecked = false;
            CheckBox_PreAlarm_30.IsChecked = false;
            CheckBox_PreAlarm_5.IsChecked = false;

            TreeView_3PCC.IsExpanded = false;
            CheckBox_3PCC_Any.IsChecked = false;
            CheckBox_3PCC_Axis.IsChecked = false;
            CheckBox_3PCC_Quavilor.IsChecked = false;

            TreeView_AVO.IsExpanded = false;
            CheckBox_AVO_Any.IsChecked = false;
            CheckBox_AVO_VGA.IsChecked = false;
            CheckBox_AVO_HDMI.IsChecked = false;
            CheckBox_AVO_No.IsChecked = false;

            TreeView_Mobile.IsExpanded = false;
            CheckBox_Mobile_Any.IsChecked = false;
            CheckBox_Mobile_Android.IsChecked = false;
            CheckBox_Mobile_iPhone.IsChecked = false;
            CheckBox_Mobile_No.IsChecked = false;

            TreeView_Mouse.IsExpanded = false;
            CheckBox_Mouse_Any.IsChecked = false;
            CheckBox_Mouse_Include.IsChecked = false;
            CheckBox_Mouse_No.IsChecked = false;

            TreeView_RemoteControl.IsExpanded = false;
            Radio_RemoteControl_Any.IsChecked = false;
            Radio_RemoteControl_Yes.IsChecked = false;
            Radio_RemoteControl_No.IsChecked = false;
        }

        /// <summary>
        /// Sets the language first, because GetTransText reads it. Then every header and content is
        /// re-translated. DataContext strings are left alone, so labels built by the Checked
        /// handlers stay in their fixed form.
        /// </summary>
        public void Set_TranslateLanguage(string language)
        {
            MultilingualOperation.Language = language;

            Expander_Fundamental.Header = MultilingualOperation.GetTransText("Fundamental Options");
            Expander_Storage.Header = MultilingualOperation.GetTransText("Storage/Backup Options");
            Expander_Interface.Header = MultilingualOperation.GetTransText("Interface Options");

            TreeView_Compression.Header = MultilingualOperation.GetTransText("Video Compression");
            CheckBox_Compression_Any.Content = MultilingualOperation.GetTransText("All");
            CheckBox_Compression_H264.Content = MultilingualOperation.GetTransText("H.264");
            CheckBox_Compression_MJPEG.Content = MultilingualOperation.GetTransText("MJPEG");
            CheckBox_Compression_MPEG4.Content = MultilingualOperation.GetTransText("MPEG-4");

            TreeView_CH.Header = MultilingualOperation.GetTransText("Number of Video Input");
            CheckBox_CH_Any.Content = MultilingualOperation.GetTransText("All");
            CheckBox_CH_64.Content = MultilingualOperation.GetTransText("64");
            CheckBox_CH_32.Content = MultilingualOperation.GetTransText("32");
            CheckBox_CH_16.Content = MultilingualOperation.GetTransText("16");
            CheckBox_CH_4.Content = MultilingualOperation.GetTransText("4");

            TreeView_Performance.Header = MultilingualOperation.GetTransText("Recording Performance");
            CheckBox_Performance_Any.Content = MultilingualOperation.GetTransText("All");
            CheckBox_Performance_64.Content = MultilingualOperation.GetTransText("64Mbps");
            CheckBox_Performance_48.Content = MultilingualOperation.GetTransText("48Mbps");
            CheckBox_Performance_36.Content = MultilingualOperation.GetTransText("36Mbps");

            TreeView_RAID.Header = MultilingualOperation.GetTransText("Internal RAID Support");
            CheckBox_RAID_Any.Content = MultilingualOperation.GetTransText("All");
            CheckBox_RAID_1.Content = MultilingualOperation.GetTransText("RAID 1");
            CheckBox_RAID_5.Content = MultilingualOperation.GetTransText("RAID 5");
            CheckBox_RAID_No.Content = MultilingualOperation.GetTransText("None");

            TreeView_ESS.Header = MultilingualOperation.GetTransText("External Storage Support");
            CheckBox_ESS_Any.Content = MultilingualOperation.GetTransText("All");
            CheckBox_ESS_ESATA.Content = MultilingualOperation.GetTransText("e-SATA");
            CheckBox_ESS_NAS.Content = MultilingualOperation.GetTransText("NAS");

            TreeView_DVD.Header = MultilingualOperation.GetTransText("Built-in DVD Writer (for easy backup)");
            Radio_DVD_Any.Content = MultilingualOperation.GetTransText("All");
            Radio_DVD_Yes.Content = MultilingualOperation.GetTransText("Yes");
            Radio_DVD_No.Content = MultilingualOperation.GetTransText("No");

            TreeView_PreAlarm.Header = MultilingualOperation.GetTransText("Max. Pre-Alarm Recording Duration");
            CheckBox_PreAlarm_Any.Content = MultilingualOperation.GetTransText("All");
            CheckBox_PreAlarm_30.Content = MultilingualOperation.GetTransText("30 sec");
            CheckBox_PreAlarm_5.Content = MultilingualOperation.GetTransText("5 sec");

            TreeView_3PCC.Header = MultilingualOperation.GetTransText("3rd Party Camera Control");
            CheckBox_3PCC_Any.Content = MultilingualOperation.GetTransText("All");
            CheckBox_3PCC_Axis.Content = MultilingualOperation.GetTransText("Axis VAPIX compatible");
            CheckBox_3PCC_Quavilor.Content = MultilingualOperation.GetTransText("Quavilor only");

            TreeView_AVO.Header = MultilingualOperation.GetTransText("Analog Video Output");
            CheckBox_AVO_Any.Content = MultilingualOperation.GetTransText("All");
            CheckBox_AVO_VGA.Content = MultilingualOperation.GetTransText("VGA");
            CheckBox_AVO_HDMI.Content = MultilingualOperation.GetTransText("HDMI");
            CheckBox_AVO_No.Content = MultilingualOperation.GetTransText("No Video out");

            TreeView_Mobile.Header = MultilingualOperation.GetTransText("Mobile Viewer Support");
            CheckBox_Mobile_Any.Content = MultilingualOperation.GetTransText("All");
            CheckBox_Mobile_Android.Content = MultilingualOperation.GetTransText("Android Support");
            CheckBox_Mobile_iPhone.Content = MultilingualOperation.GetTransText("iPhone Support");
            CheckBox_Mobile_No.Content = MultilingualOperation.GetTransText("No mobile viewer support");

            TreeView_Mouse.Header = MultilingualOperation.GetTransText("Mouse Control");
            CheckBox_Mouse_Any.Content = MultilingualOperation.GetTransText("All");
            CheckBox_Mouse_Include.Content = MultilingualOperation.GetTransText("Mouse included");
            CheckBox_Mouse_No.Content = MultilingualOperation.GetTransText("No mouse control");

            TreeView_RemoteControl.Header = MultilingualOperation.GetTransText("IR Remote Control");
            Radio_RemoteControl_Any.Content = MultilingualOperation.GetTransText("All");
            Radio_RemoteControl_Yes.Content = MultilingualOperation.GetTransText("Yes");
            Radio_RemoteControl_No.Content = MultilingualOperation.GetTransText("No");
        }

        /// <summary>
        /// Fixed label strings that the Checked handlers concatenate, for example TreeView_CH plus
        /// CheckBox_CH_32 gives "[Number of Video Input] 32". Translation never changes them.
        /// </summary>
        public void Set_DataContext()
        {
            TreeView_Compression.DataContext = "Video Compression";
            CheckBox_Compression_Any.DataContext = "All";
            CheckBox_Compression_H264.DataContext = "H.264";
            CheckBox_Compression_MJPEG.DataContext = "MJPEG";
            CheckBox_Compression_MPEG4.DataContext = "MPEG-4";

            TreeView_CH.DataContext = "Number of Video Input";
            CheckBox_CH_Any.DataContext = "All";
            CheckBox_CH_64.DataContext = "64";
            CheckBox_CH_32.DataContext = "32";
            CheckBox_CH_16.DataContext = "16";
            CheckBox_CH_4.DataContext = "4";

            TreeView_Performance.DataContext = "Recording Performance";
            CheckBox_Performance_Any.DataContext = "All";
            CheckBox_Performance_64.DataContext = "64Mbps";
            CheckBox_Performance_48.DataContext = "48Mbps";
            CheckBox_Performance_36.DataContext = "36Mbps";

            TreeView_RAID.DataContext = "Internal RAID Support";
            CheckBox_RAID_Any.DataContext = "All";
            CheckBox_RAID_1.DataContext = "RAID 1";
            CheckBox_RAID_5.DataContext = "RAID 5";
            CheckBox_RAID_No.DataContext = "None";

            TreeView_ESS.DataContext = "External Storage Support";
            CheckBox_ESS_Any.DataContext = "All";
            CheckBox_ESS_ESATA.DataContext = "e-SATA";
            CheckBox_ESS_NAS.DataContext = "NAS";

            TreeView_DVD.DataContext = "Built-in DVD Writer (for easy backup)";
            Radio_DVD_Any.DataContext = "All";
            Radio_DVD_Yes.DataContext = "Yes";
            Radio_DVD_No.DataContext = "No";

            TreeView_PreAlarm.DataContext = "Max. Pre-Alarm Recording Duration";
            CheckBox_PreAlarm_Any.DataContext = "All";
            CheckBox_PreAlarm_30.DataContext = "30 sec";
            CheckBox_PreAlarm_5.DataContext = "5 sec";

            TreeView_3PCC.DataContext = "3rd Party Camera Control";
            CheckBox_3PCC_Any.DataContext = "All";
            CheckBox_3PCC_Axis.DataContext = "Axis VAPIX compatible";
            CheckBox_3PCC_Quavilor.DataContext = "Quavilor only";

            TreeView_AVO.DataContext = "Analog Video Output";
            CheckBox_AVO_Any.DataContext = "All";
            CheckBox_AVO_VGA.DataContext = "VGA";
            CheckBox_AVO_HDMI.DataContext = "HDMI";
            CheckBox_AVO_No.DataContext = "No Video out";

            TreeView_Mobile.DataContext = "Mobile Viewer Support";
            CheckBox_Mobile_Any.DataContext = "All";
            CheckBox_Mobile_Android.DataContext = "Android Support";
            CheckBox_Mobile_iPhone.DataContext = "iPhone Support";
            CheckBox_Mobile_No.DataContext = "No mobile viewer support";

            TreeView_Mouse.DataContext = "Mouse Control";
            CheckBox_Mouse_Any.DataContext = "All";
            CheckBox_Mouse_Include.DataContext = "Mouse included";
            CheckBox_Mouse_No.DataContext = "No mouse control";

            TreeView_RemoteControl.DataContext = "IR Remote Control";
            Radio_RemoteControl_Any.DataContext = "All";
            Radio_RemoteControl_Yes.DataContext = "Yes";
            Radio_RemoteControl_No.DataContext = "No";
        }
       
        /// <summary>
        /// Runs on every visibility change but resets only when both this control and the main
        /// window's DVR config control have Visibility set to Visible.
        /// </summary>
        private void UserControl_Recorder_NVR_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            Get_Window_Object();

            if (UserControl_Recorder_NVR.Visibility == Visibility.Visible &&
                mainWindow.uc_RecorderConfig_DVR.Visibility == Visibility.Visible)
            {
                // The entries, count and keys are emptied first. The Unchecked handlers raised by
                // Clear and RemoveAll then look up keys that are gone, get -1, and remove nothing.
                mainWindow.wrapPanel.Children.Clear();
                nSelectedCount = 0;
                nSelectList.Clear();

                // Clear forces the compression boxes off so that RemoveAll's re-check changes
                // their state and raises Checked. Without it, boxes already checked would raise
                // nothing and their keys would not return. The result is nSelectList [4, 5, 6] and
                // a count of 3.
                Clear();
                RemoveAll();
                

                // "2" is the recorder type, group 0, which no HW NVR option uses.
                nGroup = 0; nControl = 0;
                Set_DLL_DBImage("Recorder_HW_NVR", "HW_NVR_Model", "2", nGroup, nControl, true);

                mainWindow.SetDeviceModel();
                mainWindow.Reset_SelectedOption();
            }
        }
    }
}
