/*
 * Drives the DVR search-option panel. Each tick or untick of a recorder option adds or drops a
 * numeric option ID in nSelectList. It also hands a label to psMainWindow.Button_SelectedOption or
 * removes the main window's entry at the same position. Through Set_DLL_DBImage it passes the
 * option's group, control index, ID and tick state to the Album behind the main window's
 * DragControl, then sets the main window's search result again. Each checkbox group has an "All"
 * box whose user Click ticks or unticks its siblings from code, and whose CommandParameter ("true"
 * or "false") tells a sibling's Unchecked handler whether to remove its own entry or leave that to
 * its Click handler, which WPF raises after Unchecked. The DVD and SDK groups use radios instead,
 * and nSelectedIndex, nGroup and nControl are scratch fields written by one handler and read by
 * the next call.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

using System.Diagnostics;

namespace ProductsSelector.App.UserControls
{
    /// <summary>
    /// Interaction logic for ucSearchOptionRecorder_DVR.xaml
    /// </summary>
    public partial class ucSearchOptionRecorder_DVR : UserControl
    {
        /// <summary>
        /// Hosting window, set by Get_Window_Object. It stays null while the control is in no
        /// window's tree. Only CH_16_Checked, Set_DLL_DBImage (through Get_DLL_Object) and the
        /// visibility handler refresh it, so the other Checked handlers depend on one of those
        /// having run first.
        /// </summary>
        private psMainWindow mainWindow;
        
        /// <summary>
        /// Album read from the DataContext of the main window's DragControl. Get_DLL_Object reads
        /// it again before every Album call, so a changed DataContext is picked up. It is null
        /// until the first successful read.
        /// </summary>
        private DragDropListBox.Album con_DeivceImage = null;
        /// <summary>
        /// Group number of the last handler run. Each handler and the reset in
        /// accordianCamera_IsVisibleChanged set it before use.
        /// </summary>
        private int nGroup = -1;
        /// <summary>
        /// Control index inside the current group, sent with nGroup to the Album. The radio "All"
        /// handlers set it to 0 and then 1 so that both choices are sent, leaving it at 1
        /// afterwards.
        /// </summary>
        private int nControl = -1;        
        /// <summary>
        /// Position in nSelectList of the ID last searched for by an Unchecked or radio handler, or
        /// -1 when that ID was absent. Call_Remove_SelectedOption reads it later, so the matching
        /// Unchecked handler must have written it before a Click handler uses it.
        /// </summary>
        private int nSelectedIndex = 0;
        /// <summary>
        /// Counts entries added by Checked handlers, minus those removed through
        /// Call_Remove_SelectedOption. The visibility handler resets it to 0.
        /// </summary>
        public int nSelectedCount = 0;
        /// <summary>
        /// While true, Remove_Button_SelectedOption does nothing, so neither the Unchecked path nor
        /// the Click path removes a main-window entry.
        /// </summary>
        public bool bClickSelected = false;

        /// <summary>
        /// False during InitializeComponent and Set_DataContext, true afterwards. The Unchecked
        /// handlers test it before unticking their group's "All" box, so box changes made while
        /// constructing do not cascade into "All".
        /// </summary>
        private bool bLoadCheck = false;

        /// <summary>
        /// IDs of the selected options in the order they were ticked. Example: ticking 16 channels,
        /// then 4CIF real-time, then 8 channels gives [9, 12, 10]. The position found here is also
        /// passed to the main window's RemoveAt_SelectedOption, so each ID must sit at the same
        /// position as its entry there. Lookups find the first copy of a repeated ID.
        /// </summary>
        public List<int> nSelectList = new List<int>() { };

        // Add NVR User Control
        public ucSearchOptionRecorder_NVR uc_nvr = new ucSearchOptionRecorder_NVR();
        /// <summary>
        /// Both NVR panels are created together with this control, and the constructor places them
        /// in grid_ucNVR and grid_ucSW_NVR.
        /// </summary>
        public ucSearchOptionRecorder_SW_NVR uc_sw_nvr = new ucSearchOptionRecorder_SW_NVR();

        /// <summary>
        /// InitializeComponent must run first, since it creates the named boxes that the later
        /// steps write to. bLoadCheck is raised only after the DataContext strings are in place.
        /// </summary>
        public ucSearchOptionRecorder_DVR()
        {
            InitializeComponent();

            MultilingualOperation.Init();

            // Gives each tree item the English name that the Checked handlers put in brackets at
            // the front of every label.
            Set_DataContext();

            // From here on, a single untick in a group also unticks that group's "All" box.
            bLoadCheck = true;

            // Add
            grid_ucNVR.Children.Add(uc_nvr);
            grid_ucSW_NVR.Children.Add(uc_sw_nvr);
        }

        /// <summary>
        /// Resets only the channel group. "All" is set in code, so no Click runs on it; its
        /// CommandParameter is set to "false" as its Click does, so each unticked box removes its
        /// own tag.
        /// </summary>
        public void Clear()
        {
            CheckBox_CH_Any.CommandParameter = "false";
            // Unticking "All" from code raises no Click, so each channel box below is unticked one
            // by one. Their Unchecked handlers then find "All" already unticked and skip that
            // step.
            CheckBox_CH_Any.IsChecked = false;
            CheckBox_CH_16.IsChecked = false;
            CheckBox_CH_8.IsChecked = false;
            CheckBox_CH_4.IsChecked = false;
        }

        /// <summary>
        /// Ticks the whole channel group from code. Only boxes that were unticked raise Checked, so
        /// each of those adds its ID and entry once, and a box already ticked adds nothing. No
        /// Click runs, so "All" keeps its CommandParameter until a sibling's Checked handler sets
        /// it to "true".
        /// </summary>
        public void Checked_AnyType()
        {
            CheckBox_CH_Any.IsChecked = true;
            CheckBox_CH_16.IsChecked = true;
            CheckBox_CH_8.IsChecked = true;
            CheckBox_CH_4.IsChecked = true;
        }

        /// <summary>
        /// Finds the window that contains this control and casts it to psMainWindow. With no
        /// containing window, GetWindow returns null and mainWindow becomes null. With a window of
        /// another type the cast throws InvalidCastException, which only the callers that use
        /// try/catch absorb.
        /// </summary>
        public void Get_Window_Object()
        {
            Window mainWindow_NULL= Window.GetWindow(this);
            mainWindow = (psMainWindow)mainWindow_NULL;
        }

        /// <summary>
        /// Linear search that returns the first position of nValue, or -1. Example: with [9, 12,
        /// 10], the value 10 gives 2 and the value 11 gives -1; an empty list always gives -1.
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
        /// Removes by position. The -1 returned for an absent ID is ignored, so unticking a box
        /// whose ID was never recorded changes nothing. Later entries shift down by one.
        /// </summary>
        public void Remove_SelectedOptionList(int index)
        {
            if (index > -1) nSelectList.RemoveAt(index);
        }

        /// <summary>
        /// Removes the main window's entry at the given position and then calls its
        /// Reset_SelectedOption. Nothing happens while bClickSelected is true or when the index is
        /// -1. Callers pass the position the ID had before it left nSelectList, which is the
        /// position its entry still has in the main window.
        /// </summary>
        public void Remove_Button_SelectedOption(int index)
        {
            if (!bClickSelected && index > -1)
            {
                mainWindow.RemoveAt_SelectedOption(index);
                mainWindow.Reset_SelectedOption();
            }
        }

        /// <summary>
        /// Refreshes mainWindow, takes the Album from its DragControl and sets the main window's
        /// currentControl to "DVR". Any failure, such as a null window or a DataContext of another
        /// type, is printed to debug output and swallowed. In that case con_DeivceImage keeps its
        /// old value and currentControl is not set.
        /// </summary>
        public void Get_DLL_Object()
        {
            try
            {
                Get_Window_Object();
                // A null DataContext casts to a null Album without throwing. The problem then
                // surfaces as a caught null reference when Set_DLL_DBImage calls the Album.
                con_DeivceImage = ((DragDropListBox.Album)((FrameworkElement)mainWindow.DragControl).DataContext);
                mainWindow.currentControl = "DVR";
            }
            catch(Exception x)
            {
                Debug.Print(x.Message);
            }
        }

        /// <summary>
        /// Builds a plain Button that shows strControl, gives it the sBtnSelectedOption style and
        /// appends it to the main window's wrapPanel. FindResource throws when that key is not
        /// found in the element tree or the application resources. That error, like a null window,
        /// is caught and only printed.
        /// </summary>
        public void Button_SelectedOption(string strControl)
        {
            try
            {
                Get_Window_Object();

                Button btnSelectedOption = new Button();
                btnSelectedOption.Content = strControl;
                btnSelectedOption.Style = (Style)FindResource("sBtnSelectedOption");

                mainWindow.wrapPanel.Children.Add(btnSelectedOption);
            }
            catch (Exception x)
            {
                Debug.Print(x.Message);
            }
        }

        /// <summary>
        /// Common path for every option change. It refreshes the Album and passes the table, the
        /// field name, the group key, the option ID string, the group and control numbers, the tick
        /// state and the main window's language to Display_DVR_RecorderDBImage. It then passes the
        /// main window's current search result back through Set_SearchResult. Any exception,
        /// including a null Album, is printed and swallowed, and the search result is then not set.
        /// </summary>
        private void Set_DLL_DBImage(string table, string filedname, string strIndex,
                int nGroupNum, int nControlNum, bool bCheck)
        {
            try
            {
                // Example: group 3 gives the key "Group3", and group 0, used by the reset, gives
                // "Group0".
                string strGroupNum = "Group" + nGroupNum;

                Get_DLL_Object();
                
                con_DeivceImage.Display_DVR_RecorderDBImage(table, filedname, strGroupNum, strIndex,
                    nGroupNum, nControlNum, bCheck, mainWindow.language);

                int SearchResult = mainWindow.Get_SearchResult();

                mainWindow.Set_SearchResult(SearchResult);
            }
            catch (Exception x)
            {
                Debug.Print(x.Message);
            }
        }

        /// <summary>
        /// Used after a user untick: lowers the count and removes the entry at nSelectedIndex, the
        /// position just found by the Unchecked handler. The radio groups call it directly from
        /// their Unchecked handlers.
        /// </summary>
        private void Call_Remove_SelectedOption()
        {
            nSelectedCount = nSelectedCount - 1;
            Remove_Button_SelectedOption(nSelectedIndex);
        }

        #region " CheckBox Event "

        #region " CheckBox : Number of Video Input "

        /// <summary>
        /// Runs only when the user clicks "All", since code that sets IsChecked raises no Click.
        /// Ticking stores "true" and ticks the three boxes; only boxes that were unticked raise
        /// Checked and add an ID. Unticking stores "false" and unticks them, so each Unchecked
        /// handler removes its own entry. No Click reaches those boxes, so
        /// Call_Remove_SelectedOption is not called.
        /// </summary>
        private void CheckBox_CH_Any_Click(object sender, RoutedEventArgs e)
        {
            // The (bool) cast needs a non-null IsChecked. A three-state box left indeterminate
            // would throw here, and the same cast appears in every Click handler of this control.
            if ((bool)CheckBox_CH_Any.IsChecked == true)
            {
                CheckBox_CH_Any.CommandParameter = "true";

                CheckBox_CH_16.IsChecked = true;
                CheckBox_CH_8.IsChecked = true;
                CheckBox_CH_4.IsChecked = true;
            }
            else
            {
                CheckBox_CH_Any.CommandParameter = "false";

                CheckBox_CH_16.IsChecked = false;
                CheckBox_CH_8.IsChecked = false;
                CheckBox_CH_4.IsChecked = false;
            }
        }

        /// <summary>
        /// A user untick raises Unchecked before Click. When this runs, CH_16_Unchecked has already
        /// stored the old list position of ID 9 in nSelectedIndex. A tick needs nothing here,
        /// because CH_16_Checked has already done the work.
        /// </summary>
        private void CheckBox_CH_16_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_CH_16.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }       
        }

        /// <summary>
        /// Same pattern for the 8-channel box. It acts only on an untick, using the position
        /// CH_8_Unchecked stored for ID 10.
        /// </summary>
        private void CheckBox_CH_8_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_CH_8.IsChecked == false)                
            {
                Call_Remove_SelectedOption();
            }     
        }

        /// <summary>
        /// Same pattern for the 4-channel box, using the position stored for ID 11.
        /// </summary>
        private void CheckBox_CH_4_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_CH_4.IsChecked == false)                
            {
                Call_Remove_SelectedOption();
            }  
        }

        /// <summary>
        /// Adds the 16-channel option. The label joins the tree item's fixed English name and the
        /// box's Content, which may be translated, for example "[Number of Video Input] 16".
        /// </summary>
        private void CheckBox_CH_16_Checked(object sender, RoutedEventArgs e)
        {
            // With "true" stored, a later user untick of any box in this group leaves entry
            // removal to its Click handler. If the value stayed "false" after "All" was unticked,
            // the Unchecked and Click handlers would both remove an entry at the same index.
            CheckBox_CH_Any.CommandParameter = "true";

            string str = "[" + TreeView_CH.DataContext.ToString() + "] " + CheckBox_CH_16.Content.ToString();

            nGroup = 1;     // Group [1] Number of Input 
            nControl = 0;   // Control - [0] 16 Channel, [1] 8 Channel, [2] 4 Channel                           
            
            // This is the only Checked handler that refreshes mainWindow before using it. The
            // others depend on a refresh done earlier.
            Get_Window_Object();
            mainWindow.Button_SelectedOption(str, CheckBox_CH_16, TreeView_CH);

            // ID - [9] 16CH
            // ID - [10] 8CH
            // ID - [11] 4CH
            nSelectList.Add(9);
            // Each tick raises the count by one, and only Call_Remove_SelectedOption lowers it.
            nSelectedCount++;

            // The ID string must equal the number added to nSelectList and the one the Unchecked
            // handler looks for and sends, so all three steps address the same option.
            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "9", nGroup, nControl, true);
        }

        /// <summary>
        /// Removes the 16-channel option, whether the user unticked the box or the "All" cascade,
        /// Clear or RemoveAll did.
        /// </summary>
        private void CheckBox_CH_16_Unchecked(object sender, RoutedEventArgs e)
        {            
            // A user untick while "All" is ticked unticks "All" from code. No Click follows on
            // "All", so its CommandParameter stays "true" and the two other channel boxes stay
            // ticked.
            if (bLoadCheck && (bool)CheckBox_CH_Any.IsChecked == true)
            {
                CheckBox_CH_Any.IsChecked = false;
            }

            nGroup = 1;
            nControl = 0;

            // The position is kept in nSelectedIndex for the Click handler that follows a user
            // untick.
            nSelectedIndex = Get_FindListIndex(9);
            Remove_SelectedOptionList(nSelectedIndex);

            // CommandParameter is an object, so == compares references here. It matches because
            // the "false" stored earlier in this class is the same interned literal; a "false" set
            // in XAML or built at run time may not match. A match means the untick comes from the
            // "All" cascade or Clear, so the entry is removed here and not by a Click.
            if (CheckBox_CH_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            // The Album is always told to drop the option, even when no entry was removed.
            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "9", nGroup, nControl, false);
        }

        /// <summary>
        /// Adds ID 10 with control 1. The steps match the 16-channel handler, except that
        /// mainWindow is not refreshed first.
        /// </summary>
        private void CheckBox_CH_8_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_CH_Any.CommandParameter = "true";

            string str = "[" + TreeView_CH.DataContext.ToString() + "] " + CheckBox_CH_8.Content.ToString();

            nGroup = 1;     // Group [1] Number of Input
            nControl = 1;   // Control - [0] 16 Channel, [1] 8 Channel, [2] 4 Channel
                        
            mainWindow.Button_SelectedOption(str, CheckBox_CH_8, TreeView_CH);

            nSelectList.Add(10);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "10", nGroup, nControl, true);
        }

        /// <summary>
        /// Mirrors the 8-channel tick: it finds ID 10, drops it from nSelectList, removes its entry
        /// only in the cascade case, and sends the option to the Album unticked.
        /// </summary>
        private void CheckBox_CH_8_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && (bool)CheckBox_CH_Any.IsChecked == true)
            {
                CheckBox_CH_Any.IsChecked = false;
            }

            nGroup = 1;
            nControl = 1;

            nSelectedIndex = Get_FindListIndex(10);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_CH_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "10", nGroup, nControl, false);
        }

        /// <summary>
        /// Adds ID 11 with control 2. Ticking 16, 8 and 4 in that order leaves nSelectList as [9,
        /// 10, 11].
        /// </summary>
        private void CheckBox_CH_4_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_CH_Any.CommandParameter = "true";

            string str = "[" + TreeView_CH.DataContext.ToString() + "] " + CheckBox_CH_4.Content.ToString();

            nGroup = 1;     // Group [1] Number of Input
            nControl = 2;   // Control - [0] 16 Channel, [1] 8 Channel, [2] 4 Channel
            
            mainWindow.Button_SelectedOption(str, CheckBox_CH_4, TreeView_CH);

            nSelectList.Add(11);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "11", nGroup, nControl, true);
        }

        /// <summary>
        /// Example: with [9, 10, 11], unticking 4 channels finds index 2 and leaves [9, 10]. On a
        /// user click, the Click handler then removes entry 2.
        /// </summary>
        private void CheckBox_CH_4_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && (bool)CheckBox_CH_Any.IsChecked == true)
            {
                CheckBox_CH_Any.IsChecked = false;
            }

            nGroup = 1;
            nControl = 2;

            nSelectedIndex = Get_FindListIndex(11);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_CH_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "11", nGroup, nControl, false);
        }

        #endregion

        #region " CheckBox : Recording Performance(ips) "

        /// <summary>
        /// Same cascade as the channel "All" box, here over four boxes: 4CIF real-time, CIF
        /// real-time, CIF recording and Full HD real-time.
        /// </summary>
        private void CheckBox_Performance_Any_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_Performance_Any.IsChecked == true)
            {
                CheckBox_Performance_Any.CommandParameter = "true";

                CheckBox_Performance_4CIF.IsChecked = true;
                CheckBox_Performance_CIF.IsChecked = true;
                CheckBox_Performance_CIF_Rec.IsChecked = true;
                CheckBox_Performance_FullHD.IsChecked = true;
            }
            else
            {
                // This is stored before the boxes are unticked, because their Unchecked handlers
                // read it while this handler is still running.
                CheckBox_Performance_Any.CommandParameter = "false";

                CheckBox_Performance_4CIF.IsChecked = false;
                CheckBox_Performance_CIF.IsChecked = false;
                CheckBox_Performance_CIF_Rec.IsChecked = false;
                CheckBox_Performance_FullHD.IsChecked = false;
            }
        }

        /// <summary>
        /// Acts only on a user untick, after CheckBox_Performance_4CIF_Unchecked has stored the
        /// position of ID 12.
        /// </summary>
        private void CheckBox_Performance_4CIF_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_Performance_4CIF.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        private void CheckBox_Performance_CIF_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_Performance_CIF.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }       
        }

        private void CheckBox_Performance_CIF_Rec_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_Performance_CIF_Rec.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        /// <summary>
        /// Acts only on a user untick of Full HD, using the position its Unchecked handler stored
        /// for ID 63.
        /// </summary>
        private void CheckBox_Performance_FullHD_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_Performance_FullHD.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }

        }

        /// <summary>
        /// Group 2 entry for 4CIF real-time. Here the control index follows box order, but the IDs
        /// are 12, 13, 61 and 63, so an ID cannot be worked out from its index.
        /// </summary>
        private void CheckBox_Performance_4CIF_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_Performance_Any.CommandParameter = "true";

            string str = "[" + TreeView_Performance.DataContext.ToString() + "] " + CheckBox_Performance_4CIF.Content.ToString();

            nGroup = 2;     // Group [2] recording Performance(ips)            
            nControl = 0;   // Control - [0] 4CIF Real-time Recording, [1] CIF Real-time Recording
                            //           [2] CIF Recording, [3] Full HD real-time Recording 

            mainWindow.Button_SelectedOption(str, CheckBox_Performance_4CIF, TreeView_Performance);

            // ID - [12] 4CIF Real-time Recording
            // ID - [13] CIF Real-time Recording
            // ID - [61] CIF Recording
            // ID - [63] Full HD real-time Recording
            nSelectList.Add(12);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "12", nGroup, nControl, true);
        }

        /// <summary>
        /// Reached both by a user untick and by the "All" cascade. In the cascade "All" is already
        /// unticked, so the first test does nothing and the CommandParameter test removes the entry
        /// here.
        /// </summary>
        private void CheckBox_Performance_4CIF_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && (bool)CheckBox_Performance_Any.IsChecked == true)
            {
                CheckBox_Performance_Any.IsChecked = false;
            }

            nGroup = 2;
            nControl = 0;

            nSelectedIndex = Get_FindListIndex(12);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_Performance_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "12", nGroup, nControl, false);
        }

        /// <summary>
        /// Adds ID 13 with control 1. Its entry is labelled from TreeView_Performance, like the
        /// other three boxes in this group.
        /// </summary>
        private void CheckBox_Performance_CIF_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_Performance_Any.CommandParameter = "true";

            string str = "[" + TreeView_Performance.DataContext.ToString() + "] " + CheckBox_Performance_CIF.Content.ToString();

            nGroup = 2;     // Group [2] recording Performance(ips)            
            nControl = 1;   // Control - [0] 4CIF Real-time Recording, [1] CIF Real-time Recording
                            //           [2] CIF Recording, [3] Full HD real-time Recording 

            mainWindow.Button_SelectedOption(str, CheckBox_Performance_CIF, TreeView_Performance);

            nSelectList.Add(13);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "13", nGroup, nControl, true);
        }

        /// <summary>
        /// Removes ID 13. On a user untick, the CIF Click handler then removes the entry at the
        /// position found here.
        /// </summary>
        private void CheckBox_Performance_CIF_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && (bool)CheckBox_Performance_Any.IsChecked == true)
            {
                CheckBox_Performance_Any.IsChecked = false;
            }

            nGroup = 2;
            nControl = 1;

            nSelectedIndex = Get_FindListIndex(13);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_Performance_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "13", nGroup, nControl, false);
        }

        /// <summary>
        /// The CIF recording box is control 2 but has ID 61. Its Unchecked handler must look for
        /// 61, not 14.
        /// </summary>
        private void CheckBox_Performance_CIF_Rec_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_Performance_Any.CommandParameter = "true";

            string str = "[" + TreeView_Performance.DataContext.ToString() + "] " + CheckBox_Performance_CIF_Rec.Content.ToString();

            nGroup = 2;     // Group [2] recording Performance(ips)            
            nControl = 2;   // Control - [0] 4CIF Real-time Recording, [1] CIF Real-time Recording
                            //           [2] CIF Recording, [3] Full HD real-time Recording 

            mainWindow.Button_SelectedOption(str, CheckBox_Performance_CIF_Rec, TreeView_Performance);

            nSelectList.Add(61);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "61", nGroup, nControl, true);
        }

        /// <summary>
        /// Looks up 61, the ID its Checked handler added, and sends "61" unticked to the Album.
        /// </summary>
        private void CheckBox_Performance_CIF_Rec_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && (bool)CheckBox_Performance_Any.IsChecked == true)
            {
                CheckBox_Performance_Any.IsChecked = false;
            }

            nGroup = 2;
            nControl = 2;

            nSelectedIndex = Get_FindListIndex(61);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_Performance_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "61", nGroup, nControl, false);
        }

        /// <summary>
        /// Full HD real-time is control 3 with ID 63, the last box in this group.
        /// </summary>
        private void CheckBox_Performance_FullHD_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_Performance_Any.CommandParameter = "true";

            string str = "[" + TreeView_Performance.DataContext.ToString() + "] " + CheckBox_Performance_FullHD.Content.ToString();

            nGroup = 2;     // Group [2] recording Performance(ips)            
            nControl = 3;   // Control - [0] 4CIF Real-time Recording, [1] CIF Real-time Recording
                            //           [2] CIF Recording, [3] Full HD real-time Recording 
            
            mainWindow.Button_SelectedOption(str, CheckBox_Performance_FullHD, TreeView_Performance);

            nSelectList.Add(63);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "63", nGroup, nControl, true);
        }

        /// <summary>
        /// Removes ID 63. If "All" was ticked, it is unticked from code, and the other three
        /// performance boxes keep their IDs and entries.
        /// </summary>
        private void CheckBox_Performance_FullHD_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && (bool)CheckBox_Performance_Any.IsChecked == true)
            {
                CheckBox_Performance_Any.IsChecked = false;
            }

            nGroup = 2;
            nControl = 3;

            nSelectedIndex = Get_FindListIndex(63);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_Performance_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "63", nGroup, nControl, false);
        }

        #endregion

        #region " CheckBox : Max. Recording Rate @ 4CIF (ips) "

        /// <summary>
        /// "All" for the maximum 4CIF rate covers five boxes. Ticking it can add up to five IDs,
        /// from 16 to 20, in box order.
        /// </summary>
        private void CheckBox_MaxRate4CIF_Any_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_MaxRate4CIF_Any.IsChecked == true)
            {
                CheckBox_MaxRate4CIF_Any.CommandParameter = "true";

                CheckBox_MaxRate4CIF_480.IsChecked = true;
                CheckBox_MaxRate4CIF_240.IsChecked = true;
                CheckBox_MaxRate4CIF_120.IsChecked = true;
                CheckBox_MaxRate4CIF_60.IsChecked = true;
                CheckBox_MaxRate4CIF_30.IsChecked = true;
            }
            else
            {
                // Storing "false" first lets each of the five Unchecked handlers remove its own
                // entry while this loop of unticks runs.
                CheckBox_MaxRate4CIF_Any.CommandParameter = "false";

                CheckBox_MaxRate4CIF_480.IsChecked = false;
                CheckBox_MaxRate4CIF_240.IsChecked = false;
                CheckBox_MaxRate4CIF_120.IsChecked = false;
                CheckBox_MaxRate4CIF_60.IsChecked = false;
                CheckBox_MaxRate4CIF_30.IsChecked = false;
            }
        }

        /// <summary>
        /// Acts only on a user untick of the 480/400 box, after its Unchecked handler has stored
        /// the position of ID 16.
        /// </summary>
        private void CheckBox_MaxRate4CIF_480_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_MaxRate4CIF_480.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }   
        }

        private void CheckBox_MaxRate4CIF_240_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_MaxRate4CIF_240.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }            
        }

        private void CheckBox_MaxRate4CIF_120_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_MaxRate4CIF_120.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        private void CheckBox_MaxRate4CIF_60_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_MaxRate4CIF_60.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        /// <summary>
        /// Acts only on a user untick of the 30/25 box, using the position stored for ID 20.
        /// </summary>
        private void CheckBox_MaxRate4CIF_30_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_MaxRate4CIF_30.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }       

        /// <summary>
        /// Group 3, control 0, ID 16. In this group, IDs 16 to 20 pair with controls 0 to 4 in box
        /// order.
        /// </summary>
        private void CheckBox_MaxRate4CIF_480_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_MaxRate4CIF_Any.CommandParameter = "true";

            string str = "[" + TreeView_MaxRate4CIF.DataContext.ToString() + "] " + CheckBox_MaxRate4CIF_480.Content.ToString();

            nGroup = 3;     // Group [3] Max. Recording Rate @ 4CIF (ips)
            nControl = 0;   // Control - [0] 480fps(N) / 400fps(P), [1] 240fps(N) / 200fps(P), [2] 120fps(N) / 100fps(P)
                            //           [3] 60fps(N) / 50fps(P), [4] 30fps(N) / 25fps(P)
            
            mainWindow.Button_SelectedOption(str, CheckBox_MaxRate4CIF_480, TreeView_MaxRate4CIF);

            nSelectList.Add(16);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "16", nGroup, nControl, true);
        }

        /// <summary>
        /// Removes ID 16 and sends "16" with control 0 to the Album as unticked.
        /// </summary>
        private void CheckBox_MaxRate4CIF_480_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && (bool)CheckBox_MaxRate4CIF_Any.IsChecked == true)
            {
                CheckBox_MaxRate4CIF_Any.IsChecked = false;
            }

            nGroup = 3;
            nControl = 0;

            nSelectedIndex = Get_FindListIndex(16);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_MaxRate4CIF_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "16", nGroup, nControl, false);
        }

        /// <summary>
        /// Adds ID 17 with control 1. With 480 already ticked, nSelectList gains 17 after 16.
        /// </summary>
        private void CheckBox_MaxRate4CIF_240_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_MaxRate4CIF_Any.CommandParameter = "true";

            string str = "[" + TreeView_MaxRate4CIF.DataContext.ToString() + "] " + CheckBox_MaxRate4CIF_240.Content.ToString();

            nGroup = 3;     // Group [3] Max. Recording Rate @ 4CIF (ips)
            nControl = 1;   // Control - [0] 480fps(N) / 400fps(P), [1] 240fps(N) / 200fps(P), [2] 120fps(N) / 100fps(P)
                            //           [3] 60fps(N) / 50fps(P), [4] 30fps(N) / 25fps(P)
            
            mainWindow.Button_SelectedOption(str, CheckBox_MaxRate4CIF_240, TreeView_MaxRate4CIF);

            nSelectList.Add(17);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "17", nGroup, nControl, true);
        }

        /// <summary>
        /// Example: with [9, 16, 17], unticking 240 finds index 2 and leaves [9, 16].
        /// </summary>
        private void CheckBox_MaxRate4CIF_240_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && (bool)CheckBox_MaxRate4CIF_Any.IsChecked == true)
            {
                CheckBox_MaxRate4CIF_Any.IsChecked = false;
            }

            nGroup = 3;
            nControl = 1;

            nSelectedIndex = Get_FindListIndex(17);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_MaxRate4CIF_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "17", nGroup, nControl, false);
        }

        /// <summary>
        /// Adds ID 18 with control 2.
        /// </summary>
        private void CheckBox_MaxRate4CIF_120_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_MaxRate4CIF_Any.CommandParameter = "true";

            string str = "[" + TreeView_MaxRate4CIF.DataContext.ToString() + "] " + CheckBox_MaxRate4CIF_120.Content.ToString();

            nGroup = 3;     // Group [3] Max. Recording Rate @ 4CIF (ips)
            nControl = 2;   // Control - [0] 480fps(N) / 400fps(P), [1] 240fps(N) / 200fps(P), [2] 120fps(N) / 100fps(P)
                            //           [3] 60fps(N) / 50fps(P), [4] 30fps(N) / 25fps(P)
            
            mainWindow.Button_SelectedOption(str, CheckBox_MaxRate4CIF_120, TreeView_MaxRate4CIF);

            nSelectList.Add(18);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "18", nGroup, nControl, true);
        }

        /// <summary>
        /// Removes ID 18. If it was never added, the index is -1 and only the Album call does
        /// anything.
        /// </summary>
        private void CheckBox_MaxRate4CIF_120_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && (bool)CheckBox_MaxRate4CIF_Any.IsChecked == true)
            {
                CheckBox_MaxRate4CIF_Any.IsChecked = false;
            }

            nGroup = 3;
            nControl = 2;

            nSelectedIndex = Get_FindListIndex(18);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_MaxRate4CIF_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "18", nGroup, nControl, false);
        }

        /// <summary>
        /// Adds ID 19 with control 3.
        /// </summary>
        private void CheckBox_MaxRate4CIF_60_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_MaxRate4CIF_Any.CommandParameter = "true";

            string str = "[" + TreeView_MaxRate4CIF.DataContext.ToString() + "] " + CheckBox_MaxRate4CIF_60.Content.ToString();

            nGroup = 3;     // Group [3] Max. Recording Rate @ 4CIF (ips)
            nControl = 3;   // Control - [0] 480fps(N) / 400fps(P), [1] 240fps(N) / 200fps(P), [2] 120fps(N) / 100fps(P)
                            //           [3] 60fps(N) / 50fps(P), [4] 30fps(N) / 25fps(P)
            
            mainWindow.Button_SelectedOption(str, CheckBox_MaxRate4CIF_60, TreeView_MaxRate4CIF);

            nSelectList.Add(19);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "19", nGroup, nControl, true);
        }

        /// <summary>
        /// Removes ID 19. In the cascade case, CommandParameter is "false" and the entry is removed
        /// here at the position found.
        /// </summary>
        private void CheckBox_MaxRate4CIF_60_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && (bool)CheckBox_MaxRate4CIF_Any.IsChecked == true)
            {
                CheckBox_MaxRate4CIF_Any.IsChecked = false;
            }

            nGroup = 3;
            nControl = 3;

            nSelectedIndex = Get_FindListIndex(19);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_MaxRate4CIF_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "19", nGroup, nControl, false);
        }

        /// <summary>
        /// Adds ID 20 with control 4, the last box in this group.
        /// </summary>
        private void CheckBox_MaxRate4CIF_30_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_MaxRate4CIF_Any.CommandParameter = "true";

            string str = "[" + TreeView_MaxRate4CIF.DataContext.ToString() + "] " + CheckBox_MaxRate4CIF_30.Content.ToString();

            nGroup = 3;     // Group [3] Max. Recording Rate @ 4CIF (ips)
            nControl = 4;   // Control - [0] 480fps(N) / 400fps(P), [1] 240fps(N) / 200fps(P), [2] 120fps(N) / 100fps(P)
                            //           [3] 60fps(N) / 50fps(P), [4] 30fps(N) / 25fps(P)
            
            mainWindow.Button_SelectedOption(str, CheckBox_MaxRate4CIF_30, TreeView_MaxRate4CIF);
            
            nSelectList.Add(20);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "20", nGroup, nControl, true);
        }

        /// <summary>
        /// Removes ID 20 and sends "20" unticked, so the Album drops the 30/25 option.
        /// </summary>
        private void CheckBox_MaxRate4CIF_30_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && (bool)CheckBox_MaxRate4CIF_Any.IsChecked == true)
            {
                CheckBox_MaxRate4CIF_Any.IsChecked = false;
            }

            nGroup = 3;
            nControl = 4;

            nSelectedIndex = Get_FindListIndex(20);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_MaxRate4CIF_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "20", nGroup, nControl, false);
        }

        #endregion

        #region " CheckBox : External Storage Support "

        /// <summary>
        /// The external storage "All" covers two boxes, e-SATA (ID 24) and none (ID 26).
        /// </summary>
        private void CheckBox_ESS_Any_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_ESS_Any.IsChecked == true)
            {
                CheckBox_ESS_Any.CommandParameter = "true";

                CheckBox_ESS_ESATA.IsChecked = true;
                CheckBox_ESS_No.IsChecked = true;
            }
            else
            {
                CheckBox_ESS_Any.CommandParameter = "false";

                CheckBox_ESS_ESATA.IsChecked = false;
                CheckBox_ESS_No.IsChecked = false;
            }
        }

        /// <summary>
        /// Acts only on a user untick of e-SATA, using the position stored for ID 24.
        /// </summary>
        private void CheckBox_ESS_ESATA_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_ESS_ESATA.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        private void CheckBox_ESS_No_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_ESS_No.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }  
        }

        /// <summary>
        /// Group 4, control 0, ID 24. The label prefix comes from TreeView_ESS.
        /// </summary>
        private void CheckBox_ESS_ESATA_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_ESS_Any.CommandParameter = "true";

            string str = "[" + TreeView_ESS.DataContext.ToString() + "] " + CheckBox_ESS_ESATA.Content.ToString();

            nGroup = 4;     // Group [4] Optional External Storage Support
            nControl = 0;   // Control - [0] e-SATA, [1] None
            
            mainWindow.Button_SelectedOption(str, CheckBox_ESS_ESATA, TreeView_ESS);

            nSelectList.Add(24);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "24", nGroup, nControl, true);
        }

        /// <summary>
        /// Removes ID 24. A user untick while "All" is ticked also unticks "All", and the none box
        /// stays ticked.
        /// </summary>
        private void CheckBox_ESS_ESATA_Unchecked(object sender, RoutedEventArgs e)
        {
         if (bLoadCheck && (bool)CheckBox_ESS_Any.IsChecked == true)
            {
                CheckBox_ESS_Any.IsChecked = false;
            }

            nGroup = 4;
            nControl = 0;

            nSelectedIndex = Get_FindListIndex(24);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_ESS_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "24", nGroup, nControl, false);
        }

        /// <summary>
        /// Group 4, control 1, ID 26. IDs in this group skip 25.
        /// </summary>
        private void CheckBox_ESS_No_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_ESS_Any.CommandParameter = "true";

            string str = "[" + TreeView_ESS.DataContext.ToString() + "] " + CheckBox_ESS_No.Content.ToString();

            nGroup = 4;     // Group [4] Optional External Storage Support
            nControl = 1;   // Control - [0] e-SATA, [1] None
            
            mainWindow.Button_SelectedOption(str, CheckBox_ESS_No, TreeView_ESS);

            nSelectList.Add(26);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "26", nGroup, nControl, true);
        }

        /// <summary>
        /// Removes ID 26 and sends "26" with control 1 unticked.
        /// </summary>
        private void CheckBox_ESS_No_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && (bool)CheckBox_ESS_Any.IsChecked == true)
            {
                CheckBox_ESS_Any.IsChecked = false;
            }

            nGroup = 4;
            nControl = 1;

            nSelectedIndex = Get_FindListIndex(26);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_ESS_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "26", nGroup, nControl, false);
        }

        #endregion

        #region " CheckBox : Built-in DVD Writter (for easy backup) "

        /// <summary>
        /// Radio "All" for the DVD writer. It records the single list ID 127 and one entry, but
        /// makes two Album calls, for "27" with control 0 and "28" with control 1, both ticked.
        /// </summary>
        private void Radio_DVD_Any_Checked(object sender, RoutedEventArgs e)
        {
            string str = "[" + TreeView_DVD.DataContext.ToString() + "] " + Radio_DVD_Any.Content.ToString();

            nGroup = 5;     // Group [5] Built-in DVD Writter (for easy backup)
                            // Control - [127] All, [27] Yes , [28] No 

            mainWindow.Button_SelectedOption(str, Radio_DVD_Any, TreeView_DVD);

            // 127 only tags the list entry. The Album never receives it; it gets 27 and 28.
            nSelectList.Add(127);
            nSelectedCount++;

            nControl = 0;   // Control - [0] Yes
            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "27", nGroup, nControl, true);

            nControl = 1;   // Control - [1] No
            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "28", nGroup, nControl, true);
        }

        /// <summary>
        /// Drops ID 127 whenever this radio is cleared.
        /// </summary>
        private void Radio_DVD_Any_Unchecked(object sender, RoutedEventArgs e)
        {           
            nGroup = 5;

            nSelectedIndex = Get_FindListIndex(127);
            Remove_SelectedOptionList(nSelectedIndex);

            // When the choice moves to Yes or No, WPF has already set that radio's IsChecked
            // before it clears this one, so the test is true and the entry is removed at the
            // position just found. When RemoveAll clears all three from code, no sibling is
            // checked and no entry is removed here.
            if (Radio_DVD_Yes.IsChecked == true || Radio_DVD_No.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }

            // Both options are sent unticked, matching the two calls made when "All" was chosen.
            nControl = 0;
            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "27", nGroup, nControl, false);

            nControl = 1;
            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "28", nGroup, nControl, false);
        }

        /// <summary>
        /// Picking Yes adds ID 27 and makes one Album call for control 0. If "All" was chosen
        /// before, its Unchecked handler has already removed 127 and its entry, so nSelectList
        /// loses 127 and gains 27 at its end.
        /// </summary>
        private void Radio_DVD_Yes_Checked(object sender, RoutedEventArgs e)
        {
            string str = "[" + TreeView_DVD.DataContext.ToString() + "] " + Radio_DVD_Yes.Content.ToString();

            nGroup = 5;     // Group [5] Built-in DVD Writter (for easy backup)
            nControl = 0;   // Control - [127] All, [27] Yes , [28] No 

            mainWindow.Button_SelectedOption(str, Radio_DVD_Yes, TreeView_DVD);

            nSelectList.Add(27);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "27", nGroup, nControl, true);
        }

        /// <summary>
        /// Example: with [9, 27], picking No finds 27 at index 1 and leaves [9]. Because No is
        /// already checked, it also removes entry 1 and lowers the count; No's Checked handler then
        /// makes the list [9, 28].
        /// </summary>
        private void Radio_DVD_Yes_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 5;
            nControl = 0;

            nSelectedIndex = Get_FindListIndex(27);
            Remove_SelectedOptionList(nSelectedIndex);

            if (Radio_DVD_Any.IsChecked == true || Radio_DVD_No.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "27", nGroup, nControl, false);
        }

        /// <summary>
        /// Picking No adds ID 28 and makes one Album call for control 1.
        /// </summary>
        private void Radio_DVD_No_Checked(object sender, RoutedEventArgs e)
        {
            string str = "[" + TreeView_DVD.DataContext.ToString() + "] " + Radio_DVD_No.Content.ToString();

            nGroup = 5;     // Group [5] Built-in DVD Writter (for easy backup)
            nControl = 1;   // Control - [127] All, [27] Yes , [28] No 

            mainWindow.Button_SelectedOption(str, Radio_DVD_No, TreeView_DVD);

            nSelectList.Add(28);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "28", nGroup, nControl, true);
        }

        /// <summary>
        /// Removes ID 28. Its entry is removed only when Yes or "All" has become the choice, not
        /// when every radio is cleared from code.
        /// </summary>
        private void Radio_DVD_No_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 5;
            nControl = 1;

            nSelectedIndex = Get_FindListIndex(28);
            Remove_SelectedOptionList(nSelectedIndex);

            if (Radio_DVD_Yes.IsChecked == true || Radio_DVD_Any.IsChecked == true)
            {
                Call_Remove_SelectedOption();                
            }

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "28", nGroup, nControl, false);
        }

        #endregion

        #region " CheckBox : Max. Pre-Alarm Recording Durantion "

        /// <summary>
        /// Same cascade as the other "All" boxes, over the 30, 5 and 15 second boxes. That order
        /// gives controls 0, 1 and 2, not numeric order.
        /// </summary>
        private void CheckBox_PreAlarm_Any_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_PreAlarm_Any.IsChecked == true)
            {
                CheckBox_PreAlarm_Any.CommandParameter = "true";

                CheckBox_PreAlarm_30.IsChecked = true;
                CheckBox_PreAlarm_5.IsChecked = true;
                CheckBox_PreAlarm_15.IsChecked = true;
            }
            else
            {
                CheckBox_PreAlarm_Any.CommandParameter = "false";

                CheckBox_PreAlarm_30.IsChecked = false;
                CheckBox_PreAlarm_5.IsChecked = false;
                CheckBox_PreAlarm_15.IsChecked = false;
            }
        }

        /// <summary>
        /// Acts only on a user untick of the 30 second box, using the position stored for ID 29.
        /// </summary>
        private void CheckBox_PreAlarm_30_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_PreAlarm_30.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }    
        }

        private void CheckBox_PreAlarm_5_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_PreAlarm_5.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }  
        }

        private void CheckBox_PreAlarm_15_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_PreAlarm_15.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        /// <summary>
        /// Group 6, control 0, ID 29. This group's IDs are 29, 30 and 62 for 30 s, 5 s and 15 s.
        /// </summary>
        private void CheckBox_PreAlarm_30_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_PreAlarm_Any.CommandParameter = "true";

            string str = "[" + TreeView_PreAlarm.DataContext.ToString() + "] " + CheckBox_PreAlarm_30.Content.ToString();

            nGroup = 6;     // Group [6] Max. Pre-Alarm Recording Duration
            nControl = 0;   // Control - [0] 30 sec, [1] 5 sec, [2] 15 sec 

            mainWindow.Button_SelectedOption(str, CheckBox_PreAlarm_30, TreeView_PreAlarm);

            nSelectList.Add(29);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "29", nGroup, nControl, true);
        }

        /// <summary>
        /// Removes ID 29 and sends "29" with control 0 unticked.
        /// </summary>
        private void CheckBox_PreAlarm_30_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && (bool)CheckBox_PreAlarm_Any.IsChecked == true)
            {
                CheckBox_PreAlarm_Any.IsChecked = false;
            }

            nGroup = 6;
            nControl = 0;

            nSelectedIndex = Get_FindListIndex(29);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_PreAlarm_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "29", nGroup, nControl, false);
        }

        /// <summary>
        /// The 5 second box is control 1 with ID 30.
        /// </summary>
        private void CheckBox_PreAlarm_5_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_PreAlarm_Any.CommandParameter = "true";

            string str = "[" + TreeView_PreAlarm.DataContext.ToString() + "] " + CheckBox_PreAlarm_5.Content.ToString();

            nGroup = 6;     // Group [6] Max. Pre-Alarm Recording Duration
            nControl = 1;   // Control - [0] 30 sec, [1] 5 sec, [2] 15 sec 

            mainWindow.Button_SelectedOption(str, CheckBox_PreAlarm_5, TreeView_PreAlarm);

            nSelectList.Add(30);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "30", nGroup, nControl, true);
        }

        /// <summary>
        /// Removes ID 30. When "All" is ticked, a user untick here unticks "All" and keeps the 30
        /// and 15 second boxes.
        /// </summary>
        private void CheckBox_PreAlarm_5_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && (bool)CheckBox_PreAlarm_Any.IsChecked == true)
            {
                CheckBox_PreAlarm_Any.IsChecked = false;
            }

            nGroup = 6;
            nControl = 1;

            nSelectedIndex = Get_FindListIndex(30);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_PreAlarm_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "30", nGroup, nControl, false);
        }

        /// <summary>
        /// The 15 second box is control 2 but has ID 62, apart from the other two IDs.
        /// </summary>
        private void CheckBox_PreAlarm_15_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_PreAlarm_Any.CommandParameter = "true";

            string str = "[" + TreeView_PreAlarm.DataContext.ToString() + "] " + CheckBox_PreAlarm_15.Content.ToString();

            nGroup = 6;     // Group [6] Max. Pre-Alarm Recording Duration
            nControl = 2;   // Control - [0] 30 sec, [1] 5 sec, [2] 15 sec 

            mainWindow.Button_SelectedOption(str, CheckBox_PreAlarm_15, TreeView_PreAlarm);

            nSelectList.Add(62);
            nSelectedCount++;
            
            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "62", nGroup, nControl, true);
        }

        /// <summary>
        /// Looks for 62, the same ID its Checked handler appended, and sends "62" unticked.
        /// </summary>
        private void CheckBox_PreAlarm_15_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && (bool)CheckBox_PreAlarm_Any.IsChecked == true)
            {
                CheckBox_PreAlarm_Any.IsChecked = false;
            }

            nGroup = 6;
            nControl = 2;

            nSelectedIndex = Get_FindListIndex(62);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_PreAlarm_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "62", nGroup, nControl, false);
        }

        #endregion

        #region " CheckBox : PTZ Control " 

        /// <summary>
        /// The PTZ "All" covers RS-485, coax and no PTZ control, IDs 31 to 33.
        /// </summary>
        private void CheckBox_PTZ_Any_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_PTZ_Any.IsChecked == true)
            {
                CheckBox_PTZ_Any.CommandParameter = "true";

                CheckBox_PTZ_RS485.IsChecked = true;
                CheckBox_PTZ_COAX.IsChecked = true;
                CheckBox_PTZ_No.IsChecked = true;
            }
            else
            {
                CheckBox_PTZ_Any.CommandParameter = "false";

                CheckBox_PTZ_RS485.IsChecked = false;
                CheckBox_PTZ_COAX.IsChecked = false;
                CheckBox_PTZ_No.IsChecked = false;
            }
        }

        /// <summary>
        /// Acts only on a user untick of RS-485, using the position stored for ID 31.
        /// </summary>
        private void CheckBox_PTZ_RS485_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_PTZ_RS485.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }     
        }

        private void CheckBox_PTZ_COAX_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_PTZ_COAX.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }       
        }
        private void CheckBox_PTZ_No_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_PTZ_No.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }    
        }

        /// <summary>
        /// Group 7, control 0, ID 31.
        /// </summary>
        private void CheckBox_PTZ_RS485_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_PTZ_Any.CommandParameter = "true";

            string str = "[" + TreeView_PTZ.DataContext.ToString() + "] " + CheckBox_PTZ_RS485.Content.ToString();

            nGroup = 7;     // Group [7] PTZ Control
            nControl = 0;   // Control - [0] RS-485 control, [1] Coax control, [2] No PTZ control
            
            mainWindow.Button_SelectedOption(str, CheckBox_PTZ_RS485, TreeView_PTZ);

            nSelectList.Add(31);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "31", nGroup, nControl, true);
        }

        /// <summary>
        /// Removes ID 31 and sends "31" unticked with control 0.
        /// </summary>
        private void CheckBox_PTZ_RS485_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && (bool)CheckBox_PTZ_Any.IsChecked == true)
            {
                CheckBox_PTZ_Any.IsChecked = false;
            }

            nGroup = 7;
            nControl = 0;

            nSelectedIndex = Get_FindListIndex(31);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_PTZ_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "31", nGroup, nControl, false);
        }

        /// <summary>
        /// Group 7, control 1, ID 32.
        /// </summary>
        private void CheckBox_PTZ_COAX_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_PTZ_Any.CommandParameter = "true";

            string str = "[" + TreeView_PTZ.DataContext.ToString() + "] " + CheckBox_PTZ_COAX.Content.ToString();

            nGroup = 7;     // Group [7] PTZ Control
            nControl = 1;   // Control - [0] RS-485 control, [1] Coax control, [2] No PTZ control
                        
            mainWindow.Button_SelectedOption(str, CheckBox_PTZ_COAX, TreeView_PTZ);

            nSelectList.Add(32);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "32", nGroup, nControl, true);
        }

        /// <summary>
        /// Removes ID 32. A match on CommandParameter "false" means the "All" cascade, so the entry
        /// goes here and not through a Click.
        /// </summary>
        private void CheckBox_PTZ_COAX_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && (bool)CheckBox_PTZ_Any.IsChecked == true)
            {
                CheckBox_PTZ_Any.IsChecked = false;
            }

            nGroup = 7;
            nControl = 1;

            nSelectedIndex = Get_FindListIndex(32);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_PTZ_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "32", nGroup, nControl, false);
        }

        /// <summary>
        /// Group 7, control 2, ID 33. Ticking "All" in this group adds 31, 32 and 33 in that order
        /// for boxes that were unticked.
        /// </summary>
        private void CheckBox_PTZ_No_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_PTZ_Any.CommandParameter = "true";

            string str = "[" + TreeView_PTZ.DataContext.ToString() + "] " + CheckBox_PTZ_No.Content.ToString();

            nGroup = 7;     // Group [7] PTZ Control
            nControl = 2;   // Control - [0] RS-485 control, [1] Coax control, [2] No PTZ control
                        
            mainWindow.Button_SelectedOption(str, CheckBox_PTZ_No, TreeView_PTZ);
                                  
            nSelectList.Add(33);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "33", nGroup, nControl, true);
        }

        /// <summary>
        /// Removes ID 33 and sends "33" with control 2 unticked.
        /// </summary>
        private void CheckBox_PTZ_No_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && (bool)CheckBox_PTZ_Any.IsChecked == true)
            {
                CheckBox_PTZ_Any.IsChecked = false;
            }

            nGroup = 7;
            nControl = 2;

            nSelectedIndex = Get_FindListIndex(33);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_PTZ_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "33", nGroup, nControl, false);
        }

        #endregion

        #region " CheckBox :  Optional ATM/POS Integration "

        /// <summary>
        /// The ATM/POS "All" covers two boxes, VSI-PRO (ID 34) and no support (ID 35).
        /// </summary>
        private void CheckBox_ATM_Any_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_ATM_Any.IsChecked == true)
            {
                CheckBox_ATM_Any.CommandParameter = "true";

                CheckBox_ATM_VSI.IsChecked = true;
                CheckBox_ATM_No.IsChecked = true;
            }
            else
            {
                CheckBox_ATM_Any.CommandParameter = "false";

                CheckBox_ATM_VSI.IsChecked = false;
                CheckBox_ATM_No.IsChecked = false;
            }
        }

        /// <summary>
        /// Acts only on a user untick of the VSI-PRO box, using the position stored for ID 34.
        /// </summary>
        private void CheckBox_ATM_VSI_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_ATM_VSI.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }

        }

        private void CheckBox_ATM_No_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_ATM_No.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }     
        }

        /// <summary>
        /// Group 8, control 0, ID 34.
        /// </summary>
        private void CheckBox_ATM_VSI_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_ATM_Any.CommandParameter = "true";

            string str = "[" + TreeView_ATM.DataContext.ToString() + "] " + CheckBox_ATM_VSI.Content.ToString();

            nGroup = 8;     // Group [8] Optional ATM/POS Integration
            nControl = 0;   // Control - [0] Via VSI-PRO, [1] No ATM/POS support
            
            mainWindow.Button_SelectedOption(str, CheckBox_ATM_VSI, TreeView_ATM);

            nSelectList.Add(34);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "34", nGroup, nControl, true);
        }

        /// <summary>
        /// Removes ID 34. A user untick with "All" ticked also unticks "All", and the other box
        /// stays ticked.
        /// </summary>
        private void CheckBox_ATM_VSI_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && (bool)CheckBox_ATM_Any.IsChecked == true)
            {
                CheckBox_ATM_Any.IsChecked = false;
            }

            nGroup = 8;
            nControl = 0;

            nSelectedIndex = Get_FindListIndex(34);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_ATM_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "34", nGroup, nControl, false);
        }

        /// <summary>
        /// Group 8, control 1, ID 35.
        /// </summary>
        private void CheckBox_ATM_No_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_ATM_Any.CommandParameter = "true";

            string str = "[" + TreeView_ATM.DataContext.ToString() + "] " + CheckBox_ATM_No.Content.ToString();

            nGroup = 8;     // Group [8] Optional ATM/POS Integration
            nControl = 1;   // Control - [0] Via VSI-PRO, [1] No ATM/POS support

            mainWindow.Button_SelectedOption(str, CheckBox_ATM_No, TreeView_ATM);

            nSelectList.Add(35);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "35", nGroup, nControl, true);
        }

        /// <summary>
        /// Removes ID 35 and sends "35" with control 1 unticked.
        /// </summary>
        private void CheckBox_ATM_No_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && (bool)CheckBox_ATM_Any.IsChecked == true)
            {
                CheckBox_ATM_Any.IsChecked = false;
            }

            nGroup = 8;
            nControl = 1;

            nSelectedIndex = Get_FindListIndex(35);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_ATM_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "35", nGroup, nControl, false);
        }

        #endregion

        #region " CheckBox :  Optional CCTV Keyboard Support "

        /// <summary>
        /// The keyboard "All" covers two boxes, with IDs 36 and 37.
        /// </summary>
        private void CheckBox_Keyboard_Any_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_Keyboard_Any.IsChecked == true)
            {
                CheckBox_Keyboard_Any.CommandParameter = "true";

                CheckBox_Keyboard_Yes.IsChecked = true;
                CheckBox_Keyboard_No.IsChecked = true;
            }
            else
            {
                CheckBox_Keyboard_Any.CommandParameter = "false";

                CheckBox_Keyboard_Yes.IsChecked = false;
                CheckBox_Keyboard_No.IsChecked = false;
            }
        }

        /// <summary>
        /// Acts only on a user untick of the keyboard box, using the position stored for ID 36.
        /// </summary>
        private void CheckBox_Keyboard_Yes_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_Keyboard_Yes.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        private void CheckBox_Keyboard_No_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_Keyboard_No.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }       
        }

        /// <summary>
        /// Group 9, control 0, ID 36.
        /// </summary>
        private void CheckBox_Keyboard_Yes_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_Keyboard_Any.CommandParameter = "true";

            string str = "[" + TreeView_Keyboard.DataContext.ToString() + "] " + CheckBox_Keyboard_Yes.Content.ToString();

            nGroup = 9;     // Group [9] Optional CCTV Keyboard Support
            nControl = 0;   // Control - [0] Quavilor CCTV Keyboard, [1] No Keyboard support
            
            mainWindow.Button_SelectedOption(str, CheckBox_Keyboard_Yes, TreeView_Keyboard);

            nSelectList.Add(36);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "36", nGroup, nControl, true);
        }

        /// <summary>
        /// Removes ID 36 and sends "36" unticked.
        /// </summary>
        private void CheckBox_Keyboard_Yes_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && (bool)CheckBox_Keyboard_Any.IsChecked == true)
            {
                CheckBox_Keyboard_Any.IsChecked = false;
            }

            nGroup = 9;
            nControl = 0;

            nSelectedIndex = Get_FindListIndex(36);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_Keyboard_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "36", nGroup, nControl, false);
        }

        /// <summary>
        /// Group 9, control 1, ID 37.
        /// </summary>
        private void CheckBox_Keyboard_No_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_Keyboard_Any.CommandParameter = "true";

            string str = "[" + TreeView_Keyboard.DataContext.ToString() + "] " + CheckBox_Keyboard_No.Content.ToString();

            nGroup = 9;     // Group [9] Optional CCTV Keyboard Support
            nControl = 1;   // Control - [0] Quavilor CCTV Keyboard, [1] No Keyboard support
             
            mainWindow.Button_SelectedOption(str, CheckBox_Keyboard_No, TreeView_Keyboard);

            nSelectList.Add(37);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "37", nGroup, nControl, true);
        }

        /// <summary>
        /// Removes ID 37. In the cascade case, the entry at the position found is removed here.
        /// </summary>
        private void CheckBox_Keyboard_No_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && (bool)CheckBox_Keyboard_Any.IsChecked == true)
            {
                CheckBox_Keyboard_Any.IsChecked = false;
            }

            nGroup = 9;
            nControl = 1;

            nSelectedIndex = Get_FindListIndex(37);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_Keyboard_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "37", nGroup, nControl, false);
        }

        #endregion

        #region " CheckBox :  3rd Party Camera Cotrol "

        /// <summary>
        /// The third-party camera control "All" covers three boxes, IDs 38 to 40.
        /// </summary>
        private void CheckBox_3PCC_Any_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_3PCC_Any.IsChecked == true)
            {
                CheckBox_3PCC_Any.CommandParameter = "true";

                CheckBox_3PCC_RS485.IsChecked = true;
                CheckBox_3PCC_Coax.IsChecked = true;
                CheckBox_3PCC_NoPTZ.IsChecked = true;
            }
            else
            {
                CheckBox_3PCC_Any.CommandParameter = "false";

                CheckBox_3PCC_RS485.IsChecked = false;
                CheckBox_3PCC_Coax.IsChecked = false;
                CheckBox_3PCC_NoPTZ.IsChecked = false;
            }
        }

        /// <summary>
        /// Acts only on a user untick of the RS-485 box, using the position stored for ID 38.
        /// </summary>
        private void CheckBox_3PCC_RS485_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_3PCC_RS485.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        private void CheckBox_3PCC_Coax_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_3PCC_Coax.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }          
        }
        private void CheckBox_3PCC_NoPTZ_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_3PCC_NoPTZ.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }  
        }

        /// <summary>
        /// Group 10, control 0, ID 38.
        /// </summary>
        private void CheckBox_3PCC_RS485_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_3PCC_Any.CommandParameter = "true";

            string str = "[" + TreeView_3PCC.DataContext.ToString() + "] " + CheckBox_3PCC_RS485.Content.ToString();

            nGroup = 10;    // Group [10] 3rd Party Camera Cotrol
            nControl = 0;   // Control - [0] 3rd party RS-485 protocol, [1] 3rd party coaxial protocol support,
                            //           [2] No 3rd party PTZ support
            
            mainWindow.Button_SelectedOption(str, CheckBox_3PCC_RS485, TreeView_3PCC);

            nSelectList.Add(38);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "38", nGroup, nControl, true);
        }

        /// <summary>
        /// Removes ID 38 and sends "38" with control 0 unticked.
        /// </summary>
        private void CheckBox_3PCC_RS485_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && (bool)CheckBox_3PCC_Any.IsChecked == true)
            {
                CheckBox_3PCC_Any.IsChecked = false;
            }

            nGroup = 10;
            nControl = 0;

            nSelectedIndex = Get_FindListIndex(38);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_3PCC_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "38", nGroup, nControl, false);
        }

        /// <summary>
        /// Group 10, control 1, ID 39.
        /// </summary>
        private void CheckBox_3PCC_Coax_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_3PCC_Any.CommandParameter = "true";

            string str = "[" + TreeView_3PCC.DataContext.ToString() + "] " + CheckBox_3PCC_Coax.Content.ToString();

            nGroup = 10;    // Group [10] 3rd Party Camera Cotrol
            nControl = 1;   // Control - [0] 3rd party RS-485 protocol, [1] 3rd party coaxial protocol support,
                            //           [2] No 3rd party PTZ support
            
            mainWindow.Button_SelectedOption(str, CheckBox_3PCC_Coax, TreeView_3PCC);

            nSelectList.Add(39);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "39", nGroup, nControl, true);
        }

        /// <summary>
        /// Removes ID 39. With "All" ticked, a user untick also unticks "All" and leaves the other
        /// two boxes ticked.
        /// </summary>
        private void CheckBox_3PCC_Coax_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && (bool)CheckBox_3PCC_Any.IsChecked == true)
            {
                CheckBox_3PCC_Any.IsChecked = false;
            }

            nGroup = 10;
            nControl = 1;

            nSelectedIndex = Get_FindListIndex(39);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_3PCC_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "39", nGroup, nControl, false);
        }

        /// <summary>
        /// Group 10, control 2, ID 40.
        /// </summary>
        private void CheckBox_3PCC_NoPTZ_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_3PCC_Any.CommandParameter = "true";

            string str = "[" + TreeView_3PCC.DataContext.ToString() + "] " + CheckBox_3PCC_NoPTZ.Content.ToString();

            nGroup = 10;    // Group [10] 3rd Party Camera Cotrol
            nControl = 2;   // Control - [0] 3rd party RS-485 protocol, [1] 3rd party coaxial protocol support,
                            //           [2] No 3rd party PTZ support
                        
            mainWindow.Button_SelectedOption(str, CheckBox_3PCC_NoPTZ, TreeView_3PCC);

            nSelectList.Add(40);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "40", nGroup, nControl, true);
        }

        /// <summary>
        /// Removes ID 40 and sends "40" with control 2 unticked.
        /// </summary>
        private void CheckBox_3PCC_NoPTZ_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && (bool)CheckBox_3PCC_Any.IsChecked == true)
            {
                CheckBox_3PCC_Any.IsChecked = false;
            }

            nGroup = 10;
            nControl = 2;

            nSelectedIndex = Get_FindListIndex(40);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_3PCC_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "40", nGroup, nControl, false);
        }

        #endregion

        #region " CheckBox : Analog Video Output "

        /// <summary>
        /// The analog video output "All" covers composite, VGA and HDMI, IDs 43 to 45.
        /// </summary>
        private void CheckBox_AVO_Any_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_AVO_Any.IsChecked == true)
            {
                CheckBox_AVO_Any.CommandParameter = "true";

                CheckBox_AVO_Composite.IsChecked = true;
                CheckBox_AVO_VGA.IsChecked = true;
                CheckBox_AVO_HDMI.IsChecked = true;
            }
            else
            {
                CheckBox_AVO_Any.CommandParameter = "false";

                CheckBox_AVO_Composite.IsChecked = false;
                CheckBox_AVO_VGA.IsChecked = false;
                CheckBox_AVO_HDMI.IsChecked = false;
            }
        }

        /// <summary>
        /// Acts only on a user untick of composite, using the position stored for ID 43.
        /// </summary>
        private void CheckBox_AVO_Composite_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_AVO_Composite.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }         
        }
        private void CheckBox_AVO_VGA_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_AVO_VGA.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }       
        }

        private void CheckBox_AVO_HDMI_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_AVO_HDMI.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }        
        }

        /// <summary>
        /// Group 11, control 0, ID 43.
        /// </summary>
        private void CheckBox_AVO_Composite_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_AVO_Any.CommandParameter = "true";

            string str = "[" + TreeView_AVO.DataContext.ToString() + "] " + CheckBox_AVO_Composite.Content.ToString();

            nGroup = 11;    // Group [11] Analog Video Output
            nControl = 0;   // Control - [0] Composite, [1] VGA, [2] HDMI 

            mainWindow.Button_SelectedOption(str, CheckBox_AVO_Composite, TreeView_AVO);

            nSelectList.Add(43);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "43", nGroup, nControl, true);
        }

        /// <summary>
        /// Removes ID 43 and sends "43" unticked.
        /// </summary>
        private void CheckBox_AVO_Composite_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && (bool)CheckBox_AVO_Any.IsChecked == true)
            {
                CheckBox_AVO_Any.IsChecked = false;
            }

            nGroup = 11;    // Group [11] Analog Video Output
            nControl = 0;   // Control - [0] Composite, [1] VGA, [2] HDMI 

            nSelectedIndex = Get_FindListIndex(43);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_AVO_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "43", nGroup, nControl, false);
        }

        /// <summary>
        /// Group 11, control 1, ID 44.
        /// </summary>
        private void CheckBox_AVO_VGA_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_AVO_Any.CommandParameter = "true";

            string str = "[" + TreeView_AVO.DataContext.ToString() + "] " + CheckBox_AVO_VGA.Content.ToString();

            nGroup = 11;    // Group [11] Analog Video Output
            nControl = 1;   // Control - [0] Composite, [1] VGA, [2] HDMI 

            mainWindow.Button_SelectedOption(str, CheckBox_AVO_VGA, TreeView_AVO);

            nSelectList.Add(44);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "44", nGroup, nControl, true);
        }

        /// <summary>
        /// Removes ID 44. Example: with [9, 43, 44], this finds index 2 and leaves [9, 43].
        /// </summary>
        private void CheckBox_AVO_VGA_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && (bool)CheckBox_AVO_Any.IsChecked == true)
            {
                CheckBox_AVO_Any.IsChecked = false;
            }

            nGroup = 11;
            nControl = 1;

            nSelectedIndex = Get_FindListIndex(44);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_AVO_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "44", nGroup, nControl, false);
        }

        /// <summary>
        /// Group 11, control 2, ID 45.
        /// </summary>
        private void CheckBox_AVO_HDMI_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_AVO_Any.CommandParameter = "true";

            string str = "[" + TreeView_AVO.DataContext.ToString() + "] " + CheckBox_AVO_HDMI.Content.ToString();

            nGroup = 11;    // Group [11] Analog Video Output
            nControl = 2;   // Control - [0] Composite, [1] VGA, [2] HDMI 

            mainWindow.Button_SelectedOption(str, CheckBox_AVO_HDMI, TreeView_AVO);

            nSelectList.Add(45);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "45", nGroup, nControl, true);
        }

        /// <summary>
        /// Removes ID 45 and sends "45" with control 2 unticked.
        /// </summary>
        private void CheckBox_AVO_HDMI_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && (bool)CheckBox_AVO_Any.IsChecked == true)
            {
                CheckBox_AVO_Any.IsChecked = false;
            }

            nGroup = 11;
            nControl = 2;

            nSelectedIndex = Get_FindListIndex(45);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_AVO_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "45", nGroup, nControl, false);
        }

        #endregion

        #region " CheckBox : Spot Monitor Support "

        /// <summary>
        /// The spot monitor "All" covers single, multi and none, IDs 47 to 49.
        /// </summary>
        private void CheckBox_Monitor_Any_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_Monitor_Any.IsChecked == true)
            {
                CheckBox_Monitor_Any.CommandParameter = "true";

                CheckBox_Monitor_Single.IsChecked = true;
                CheckBox_Monitor_Multi.IsChecked = true;
                CheckBox_Monitor_No.IsChecked = true;
            }
            else
            {
                CheckBox_Monitor_Any.CommandParameter = "false";

                CheckBox_Monitor_Single.IsChecked = false;
                CheckBox_Monitor_Multi.IsChecked = false;
                CheckBox_Monitor_No.IsChecked = false;
            }
        }

        /// <summary>
        /// Acts only on a user untick of the single screen box, using the position stored for ID
        /// 47.
        /// </summary>
        private void CheckBox_Monitor_Single_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_Monitor_Single.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }         
        }

        private void CheckBox_Monitor_Multi_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_Monitor_Multi.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }      
        }

        private void CheckBox_Monitor_No_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_Monitor_No.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }    
        }

        /// <summary>
        /// Group 12, control 0, ID 47.
        /// </summary>
        private void CheckBox_Monitor_Single_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_Monitor_Any.CommandParameter = "true";

            string str = "[" + TreeView_Monitor.DataContext.ToString() + "] " + CheckBox_Monitor_Single.Content.ToString();

            nGroup = 12;    // Group [12] Spot Monitor Support
            nControl = 0;   // Control - [0] Single Screen, [1] Multi Screen, [2] No spot Monitor

            mainWindow.Button_SelectedOption(str, CheckBox_Monitor_Single, TreeView_Monitor);

            nSelectList.Add(47);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "47", nGroup, nControl, true);
        }

        /// <summary>
        /// Removes ID 47 and sends "47" unticked.
        /// </summary>
        private void CheckBox_Monitor_Single_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && (bool)CheckBox_Monitor_Any.IsChecked == true)
            {
                CheckBox_Monitor_Any.IsChecked = false;
            }

            nGroup = 12;    // Group [12] Spot Monitor Support
            nControl = 0;   // Control - [0] Single Screen, [1] Multi Screen, [2] No spot Monitor

            nSelectedIndex = Get_FindListIndex(47);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_Monitor_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "47", nGroup, nControl, false);
        }

        /// <summary>
        /// Group 12, control 1, ID 48.
        /// </summary>
        private void CheckBox_Monitor_Multi_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_Monitor_Any.CommandParameter = "true";

            string str = "[" + TreeView_Monitor.DataContext.ToString() + "] " + CheckBox_Monitor_Multi.Content.ToString();

            nGroup = 12;    // Group [12] Spot Monitor Support
            nControl = 1;   // Control - [0] Single Screen, [1] Multi Screen, [2] No spot Monitor

            mainWindow.Button_SelectedOption(str, CheckBox_Monitor_Multi, TreeView_Monitor);

            nSelectList.Add(48);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "48", nGroup, nControl, true);
        }

        /// <summary>
        /// Removes ID 48. In the cascade case, CommandParameter is "false" and the entry is removed
        /// here.
        /// </summary>
        private void CheckBox_Monitor_Multi_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && (bool)CheckBox_Monitor_Any.IsChecked == true)
            {
                CheckBox_Monitor_Any.IsChecked = false;
            }

            nGroup = 12;    // Group [12] Spot Monitor Support
            nControl = 1;   // Control - [0] Single Screen, [1] Multi Screen, [2] No spot Monitor

            nSelectedIndex = Get_FindListIndex(48);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_Monitor_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "48", nGroup, nControl, false);
        }

        /// <summary>
        /// Group 12, control 2, ID 49.
        /// </summary>
        private void CheckBox_Monitor_No_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_Monitor_Any.CommandParameter = "true";

            string str = "[" + TreeView_Monitor.DataContext.ToString() + "] " + CheckBox_Monitor_No.Content.ToString();

            nGroup = 12;    // Group [12] Spot Monitor Support
            nControl = 2;   // Control - [0] Single Screen, [1] Multi Screen, [2] No spot Monitor

            mainWindow.Button_SelectedOption(str, CheckBox_Monitor_No, TreeView_Monitor);

            nSelectList.Add(49);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "49", nGroup, nControl, true);
        }

        /// <summary>
        /// Removes ID 49 and sends "49" with control 2 unticked.
        /// </summary>
        private void CheckBox_Monitor_No_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && (bool)CheckBox_Monitor_Any.IsChecked == true)
            {
                CheckBox_Monitor_Any.IsChecked = false;
            }

            nGroup = 12;    // Group [12] Spot Monitor Support
            nControl = 2;   // Control - [0] Single Screen, [1] Multi Screen, [2] No spot Monitor

            nSelectedIndex = Get_FindListIndex(49);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_Monitor_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "49", nGroup, nControl, false);
        }

        #endregion

        #region " CheckBox : Mobile Viewer Support "

        /// <summary>
        /// The mobile viewer "All" covers two boxes, Android (ID 50) and iPhone (ID 51).
        /// </summary>
        private void CheckBox_Mobile_Any_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_Mobile_Any.IsChecked == true)
            {
                CheckBox_Mobile_Any.CommandParameter = "true";

                CheckBox_Mobile_Android.IsChecked = true;
                CheckBox_Mobile_iPhone.IsChecked = true;
            }
            else
            {
                CheckBox_Mobile_Any.CommandParameter = "false";

                CheckBox_Mobile_Android.IsChecked = false;
                CheckBox_Mobile_iPhone.IsChecked = false;
            }
        }

        /// <summary>
        /// Acts only on a user untick of the Android box, using the position stored for ID 50.
        /// </summary>
        private void CheckBox_Mobile_Android_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_Mobile_Android.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }   
        }

        private void CheckBox_Mobile_iPhone_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_Mobile_iPhone.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }    
        }

        /// <summary>
        /// Group 13, control 0, ID 50.
        /// </summary>
        private void CheckBox_Mobile_Android_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_Mobile_Any.CommandParameter = "true";

            string str = "[" + TreeView_Mobile.DataContext.ToString() + "] " + CheckBox_Mobile_Android.Content.ToString();

            nGroup = 13;    // Group [13] Mobile Viewer Support
            nControl = 0;   // Control - [0] Android Support, [1] iPhone Support

            mainWindow.Button_SelectedOption(str, CheckBox_Mobile_Android, TreeView_Mobile);

            nSelectList.Add(50);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "50", nGroup, nControl, true);
        }

        /// <summary>
        /// Removes ID 50 and sends "50" unticked.
        /// </summary>
        private void CheckBox_Mobile_Android_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && (bool)CheckBox_Mobile_Any.IsChecked == true)
            {
                CheckBox_Mobile_Any.IsChecked = false;
            }

            nGroup = 13;
            nControl = 0;

            nSelectedIndex = Get_FindListIndex(50);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_Mobile_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "50", nGroup, nControl, false);
        }

        /// <summary>
        /// Group 13, control 1, ID 51.
        /// </summary>
        private void CheckBox_Mobile_iPhone_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_Mobile_Any.CommandParameter = "true";

            string str = "[" + TreeView_Mobile.DataContext.ToString() + "] " + CheckBox_Mobile_iPhone.Content.ToString();

            nGroup = 13;    // Group [13] Mobile Viewer Support
            nControl = 1;   // Control -  [0] Android Support, [1] iPhone Support

            mainWindow.Button_SelectedOption(str, CheckBox_Mobile_iPhone, TreeView_Mobile);

            nSelectList.Add(51);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "51", nGroup, nControl, true);
        }

        /// <summary>
        /// Removes ID 51. With "All" ticked, a user untick also unticks "All", and Android stays
        /// ticked.
        /// </summary>
        private void CheckBox_Mobile_iPhone_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && (bool)CheckBox_Mobile_Any.IsChecked == true)
            {
                CheckBox_Mobile_Any.IsChecked = false;
            }

            nGroup = 13;
            nControl = 1;

            nSelectedIndex = Get_FindListIndex(51);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_Mobile_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "51", nGroup, nControl, false);
        }

        #endregion
        
        #region " CheckBox : Mouse Control "

        /// <summary>
        /// The mouse "All" covers two boxes, included (ID 53) and optional (ID 54).
        /// </summary>
        private void CheckBox_Mouse_Any_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_Mouse_Any.IsChecked == true)
            {
                CheckBox_Mouse_Any.CommandParameter = "true";

                CheckBox_Mouse_Include.IsChecked = true;
                CheckBox_Mouse_Optional.IsChecked = true;
            }
            else
            {
                CheckBox_Mouse_Any.CommandParameter = "false";

                CheckBox_Mouse_Include.IsChecked = false;
                CheckBox_Mouse_Optional.IsChecked = false;
            }
        }

        /// <summary>
        /// Acts only on a user untick of the included box, using the position stored for ID 53.
        /// </summary>
        private void CheckBox_Mouse_Include_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_Mouse_Include.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }         
        }

        private void CheckBox_Mouse_Optional_Click(object sender, RoutedEventArgs e)
        {
            if ((bool)CheckBox_Mouse_Optional.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }         
        }

        /// <summary>
        /// Group 14, control 0, ID 53.
        /// </summary>
        private void CheckBox_Mouse_Include_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_Mouse_Any.CommandParameter = "true";

            string str = "[" + TreeView_Mouse.DataContext.ToString() + "] " + CheckBox_Mouse_Include.Content.ToString();

            nGroup = 14;    // Group [14] Mouse Control
            nControl = 0;   // Control - [0] Mouse included, [1] Optional mouse

            mainWindow.Button_SelectedOption(str, CheckBox_Mouse_Include, TreeView_Mouse);

            nSelectList.Add(53);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "53", nGroup, nControl, true);
        }

        /// <summary>
        /// Removes ID 53 and sends "53" unticked.
        /// </summary>
        private void CheckBox_Mouse_Include_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && (bool)CheckBox_Mouse_Any.IsChecked == true)
            {
                CheckBox_Mouse_Any.IsChecked = false;
            }

            nGroup = 14;
            nControl = 0;

            nSelectedIndex = Get_FindListIndex(53);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_Mouse_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "53", nGroup, nControl, false);
        }

        /// <summary>
        /// Group 14, control 1, ID 54.
        /// </summary>
        private void CheckBox_Mouse_Optional_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_Mouse_Any.CommandParameter = "true";

            string str = "[" + TreeView_Mouse.DataContext.ToString() + "] " + CheckBox_Mouse_Optional.Content.ToString();

            nGroup = 14;    // Group [14] Mouse Control
            nControl = 1;   // Control -  [0] Mouse included, [1] Optional mouse

            mainWindow.Button_SelectedOption(str, CheckBox_Mouse_Optional, TreeView_Mouse);

            nSelectList.Add(54);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "54", nGroup, nControl, true);
        }

        /// <summary>
        /// Removes ID 54 and sends "54" with control 1 unticked.
        /// </summary>
        private void CheckBox_Mouse_Optional_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && (bool)CheckBox_Mouse_Any.IsChecked == true)
            {
                CheckBox_Mouse_Any.IsChecked = false;
            }

            nGroup = 14;
            nControl = 1;

            nSelectedIndex = Get_FindListIndex(54);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_Mouse_Any.CommandParameter == "false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "54", nGroup, nControl, false);
        }

        #endregion

        #region " CheckBox : Software Development Kit (SDK) Support "

        /// <summary>
        /// Radio "All" for SDK support. It works like the DVD radios: one list ID, 158, and one
        /// entry, but two Album calls for "58" and "59", both ticked.
        /// </summary>
        private void Radio_SDK_Any_Checked(object sender, RoutedEventArgs e)
        {
            string str = "[" + TreeView_SDK.DataContext.ToString() + "] " + Radio_SDK_Any.Content.ToString();

            nGroup = 15;     // Group [15] Software Development Kit (SDK) Suppor
                             // Control -  [158] All, [58] Yes , [59] No 

            mainWindow.Button_SelectedOption(str, Radio_SDK_Any, TreeView_SDK);

            // 158 only tags the list entry. The Album never receives it.
            nSelectList.Add(158);
            nSelectedCount++;

            nControl = 0;   // Control - [0] Yes
            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "58", nGroup, nControl, true);

            nControl = 1;   // Control - [1] No
            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "59", nGroup, nControl, true);
        }

        /// <summary>
        /// Drops ID 158 whenever this radio is cleared.
        /// </summary>
        private void Radio_SDK_Any_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 15;

            nSelectedIndex = Get_FindListIndex(158);
            Remove_SelectedOptionList(nSelectedIndex);

            // True only when Yes or No has become the choice. In that case the "All" entry is
            // removed at the position just found; clearing all three from code removes none.
            if (Radio_SDK_Yes.IsChecked == true || Radio_SDK_No.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }

            nControl = 0;
            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "58", nGroup, nControl, false);

            nControl = 1;
            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "59", nGroup, nControl, false);
        }

        /// <summary>
        /// Picking Yes adds ID 58 and makes one Album call for control 0. Any earlier choice in
        /// this group has already been dropped by its Unchecked handler.
        /// </summary>
        private void Radio_SDK_Yes_Checked(object sender, RoutedEventArgs e)
        {
            string str = "[" + TreeView_SDK.DataContext.ToString() + "] " + Radio_SDK_Yes.Content.ToString();

            nGroup = 15;     // Group [15] Software Development Kit (SDK) Suppor
            nControl = 0;    // Control -  [158] All, [58] Yes , [59] No 

            mainWindow.Button_SelectedOption(str, Radio_SDK_Yes, TreeView_SDK);

            nSelectList.Add(58);
            nSelectedCount++;

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "58", nGroup, nControl, true);    
        }

        /// <summary>
        /// Removes ID 58. The entry goes only when "All" or No is now the choice.
        /// </summary>
        private void Radio_SDK_Yes_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 15;
            nControl = 0;

            nSelectedIndex = Get_FindListIndex(58);
            Remove_SelectedOptionList(nSelectedIndex);

            if (Radio_SDK_Any.IsChecked == true || Radio_SDK_No.IsChecked == true)
            {
                Call_Remove_SelectedOption();
            }

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "58", nGroup, nControl, false);
        }

        /// <summary>
        /// Picking No adds ID 59 and makes one Album call for control 1.
        /// </summary>
        private void Radio_SDK_No_Checked(object sender, RoutedEventArgs e)
        {
            string str = "[" + TreeView_SDK.DataContext.ToString() + "] " + Radio_SDK_No.Content.ToString();

            nGroup = 15;     // Group [15] Software Development Kit (SDK) Suppor
            nControl = 1;    // Control -  [158] All, [58] Yes , [59] No 

            mainWindow.Button_SelectedOption(str, Radio_SDK_No, TreeView_SDK);

            nSelectList.Add(59);
            nSelectedCount++;
                                    
            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "59", nGroup, nControl, true);
        }

        /// <summary>
        /// Removes ID 59. The entry goes only when Yes or "All" is now the choice.
        /// </summary>
        private void Radio_SDK_No_Unchecked(object sender, RoutedEventArgs e)
        {
            nGroup = 15;
            nControl = 1;

            nSelectedIndex = Get_FindListIndex(59);
            Remove_SelectedOptionList(nSelectedIndex);

            if (Radio_SDK_Yes.IsChecked == true || Radio_SDK_Any.IsChecked == true)
            {
                Call_Remove_SelectedOption();               
            }

            Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "59", nGroup, nControl, false);
        }

        #endregion

        #endregion

        #region " Button Click Event "

        /// <summary>
        /// Restores the default state: the fundamental expander and the channel tree open,
        /// everything else collapsed, the channel group fully ticked and every other box and radio
        /// cleared. Each assignment that changes a value raises that box's Checked or Unchecked
        /// handler, so ticks add IDs, entries and Album calls, and unticks drop IDs. Values already
        /// in place raise nothing.
        /// </summary>
        public void RemoveAll()
        {
            // Expander
            Expander_Fundamental.IsExpanded = true;
            // Only the fundamental expander stays open.
            Expander_Storage.IsExpanded = false;
            Expander_Interface.IsExpanded = false;
            
            // TreeView
            TreeView_CH.IsExpanded = true;
            // Only the channel tree stays expanded, so the ticked default group is the one
            // visible.
            TreeView_Performance.IsExpanded = false;
            TreeView_MaxRate4CIF.IsExpanded = false;
            TreeView_ESS.IsExpanded = false;
            TreeView_DVD.IsExpanded = false;
            TreeView_PreAlarm.IsExpanded = false;
            TreeView_PTZ.IsExpanded = false;
            TreeView_ATM.IsExpanded = false;
            TreeView_Keyboard.IsExpanded = false;
            TreeView_3PCC.IsExpanded = false;
            TreeView_AVO.IsExpanded = false;
            TreeView_Monitor.IsExpanded = false;
            TreeView_Mobile.IsExpanded = false;
            TreeView_Mouse.IsExpanded = false;
            TreeView_SDK.IsExpanded = false;
       
            #region " CheckBox Control Check "

            // CheckBox All            
            CheckBox_CH_Any.IsChecked = true;
            // "All" is set before its boxes, and this is no Click, so its CommandParameter is left
            // as the boxes' Checked handlers set it.
            CheckBox_CH_16.IsChecked = true;
            CheckBox_CH_8.IsChecked = true;
            CheckBox_CH_4.IsChecked = true;

            // In each remaining group, "All" is cleared before its boxes. Their Unchecked handlers
            // then find it already unticked and do not set it again.
            CheckBox_Performance_Any.IsChecked = false;
            CheckBox_Performance_4CIF.IsChecked = false;
            CheckBox_Performance_CIF.IsChecked = false;
            CheckBox_Performance_CIF_Rec.IsChecked = false;
            CheckBox_Performance_FullHD.IsChecked = false;

            CheckBox_MaxRate4CIF_Any.IsChecked = false;
            CheckBox_MaxRate4CIF_480.IsChecked = false;
            CheckBox_MaxRate4CIF_240.IsChecked = false;
            CheckBox_MaxRate4CIF_120.IsChecked = false;
            CheckBox_MaxRate4CIF_60.IsChecked = false;
            CheckBox_MaxRate4CIF_30.IsChecked = false;

            CheckBox_ESS_Any.IsChecked = false;
            CheckBox_ESS_ESATA.IsChecked = false;
            CheckBox_ESS_No.IsChecked = false;

            // Clearing the three radios from code leaves no sibling checked, so their Unchecked
            // handlers drop IDs but remove no entry.
            Radio_DVD_Any.IsChecked = false;
            Radio_DVD_Yes.IsChecked = false;
            Radio_DVD_No.IsChecked = false;

            CheckBox_PreAlarm_Any.IsChecked = false;
            CheckBox_PreAlarm_30.IsChecked = false;
            CheckBox_PreAlarm_15.IsChecked = false;
            CheckBox_PreAlarm_5.IsChecked = false;

            CheckBox_PTZ_Any.IsChecked = false;
            CheckBox_PTZ_RS485.IsChecked = false;
            CheckBox_PTZ_COAX.IsChecked = false;
            CheckBox_PTZ_No.IsChecked = false;

            CheckBox_ATM_Any.IsChecked = false;
            CheckBox_ATM_VSI.IsChecked = false;
            CheckBox_ATM_No.IsChecked = false;

            CheckBox_Keyboard_Any.IsChecked = false;
            CheckBox_Keyboard_Yes.IsChecked = false;
            CheckBox_Keyboard_No.IsChecked = false;

            CheckBox_3PCC_Any.IsChecked = false;
            CheckBox_3PCC_RS485.IsChecked = false;
            CheckBox_3PCC_Coax.IsChecked = false;
            CheckBox_3PCC_NoPTZ.IsChecked = false;

            CheckBox_AVO_Any.IsChecked = false;
            CheckBox_AVO_Composite.IsChecked = false;
            CheckBox_AVO_VGA.IsChecked = false;
            CheckBox_AVO_HDMI.IsChecked = false;

            CheckBox_Monitor_Any.IsChecked = false;
            CheckBox_Monitor_Single.IsChecked = false;
            CheckBox_Monitor_Multi.IsChecked = false;
            CheckBox_Monitor_No.IsChecked = false;

            CheckBox_Mobile_Any.IsChecked = false;
            CheckBox_Mobile_Android.IsChecked = false;
            CheckBox_Mobile_iPhone.IsChecked = false;

            CheckBox_Mouse_Any.IsChecked = false;
            CheckBox_Mouse_Include.IsChecked = false;
            CheckBox_Mouse_Optional.IsChecked = false;

            // The SDK radios behave like the DVD radios: IDs 158, 58 and 59 are dropped and no
            // entry is removed.
            Radio_SDK_Any.IsChecked = false;
            Radio_SDK_Yes.IsChecked = false;
            Radio_SDK_No.IsChecked = false;

            #endregion
        }

        /// <summary>
        /// Re-reads every tab, expander, tree-item header and box Content through GetTransText,
        /// keyed by the English text.
        /// </summary>
        public void Set_TranslateLanguage(string language)
        {
            // Sets the language shared by every GetTransText call that follows.
            MultilingualOperation.Language = language;

            // Tab
            Tabitem_dvr.Header = MultilingualOperation.GetTransText("DVR");
            Tabitem_nvr.Header = MultilingualOperation.GetTransText("Hardware NVR");
            Tabitem_sw_nvr.Header = MultilingualOperation.GetTransText("Software NVR");

            // Expander
            Expander_Fundamental.Header = MultilingualOperation.GetTransText("Fundamental Options");
            Expander_Storage.Header = MultilingualOperation.GetTransText("Storage/Backup Options");
            Expander_Interface.Header = MultilingualOperation.GetTransText("Interface Options");

            // TreeView1
            TreeView_CH.Header = MultilingualOperation.GetTransText("Number of Video Input");
            CheckBox_CH_Any.Content = MultilingualOperation.GetTransText("All");
            CheckBox_CH_16.Content = MultilingualOperation.GetTransText("16");
            CheckBox_CH_8.Content = MultilingualOperation.GetTransText("8");
            CheckBox_CH_4.Content = MultilingualOperation.GetTransText("4");

            TreeView_Performance.Header = MultilingualOperation.GetTransText("Recording Performance");
            CheckBox_Performance_Any.Content = MultilingualOperation.GetTransText("All");
            CheckBox_Performance_4CIF.Content = MultilingualOperation.GetTransText("4CIF Real-time Recording");
            CheckBox_Performance_CIF.Content = MultilingualOperation.GetTransText("CIF Real-time Recording");
            CheckBox_Performance_CIF_Rec.Content = MultilingualOperation.GetTransText("CIF Recording");
            CheckBox_Performance_FullHD.Content = MultilingualOperation.GetTransText("Full HD real-time Recording");

            TreeView_MaxRate4CIF.Header = MultilingualOperation.GetTransText("Max. Recording Rate @ 4CIF");
            CheckBox_MaxRate4CIF_Any.Content = MultilingualOperation.GetTransText("All");
            CheckBox_MaxRate4CIF_480.Content = MultilingualOperation.GetTransText("480fps(N) / 400fps(P)");
            CheckBox_MaxRate4CIF_240.Content = MultilingualOperation.GetTransText("240fps(N) / 200fps(P)");
            CheckBox_MaxRate4CIF_120.Content = MultilingualOperation.GetTransText("120fps(N) / 100fps(P)");
            CheckBox_MaxRate4CIF_60.Content = MultilingualOperation.GetTransText("60fps(N) / 50fps(P)");
            CheckBox_MaxRate4CIF_30.Content = MultilingualOperation.GetTransText("30fps(N) / 25fps(P)");

            // TreeView2
            TreeView_ESS.Header = MultilingualOperation.GetTransText("External Storage Support");
            CheckBox_ESS_Any.Content = MultilingualOperation.GetTransText("All");
            CheckBox_ESS_ESATA.Content = MultilingualOperation.GetTransText("e-SATA");
            CheckBox_ESS_No.Content = MultilingualOperation.GetTransText("None");

            // Radio Content feeds the labels too, so a Yes picked afterwards is labelled with the
            // translated "Yes" after the English DVD group name.
            TreeView_DVD.Header = MultilingualOperation.GetTransText("Built-in DVD Writer (for easy backup)");
            Radio_DVD_Any.Content = MultilingualOperation.GetTransText("All");
            Radio_DVD_Yes.Content = MultilingualOperation.GetTransText("Yes");
            Radio_DVD_No.Content = MultilingualOperation.GetTransText("No");

            TreeView_PreAlarm.Header = MultilingualOperation.GetTransText("Max. Pre-Alarm Recording Duration");
            CheckBox_PreAlarm_Any.Content = MultilingualOperation.GetTransText("All");
            CheckBox_PreAlarm_30.Content = MultilingualOperation.GetTransText("30 sec");
            CheckBox_PreAlarm_15.Content = MultilingualOperation.GetTransText("15 sec");
            CheckBox_PreAlarm_5.Content = MultilingualOperation.GetTransText("5 sec");

            // TreeView3
            TreeView_PTZ.Header = MultilingualOperation.GetTransText("PTZ Control");           
            CheckBox_PTZ_Any.Content = MultilingualOperation.GetTransText("All");
            CheckBox_PTZ_RS485.Content = MultilingualOperation.GetTransText("RS-485 control");
            CheckBox_PTZ_COAX.Content = MultilingualOperation.GetTransText("Coax control");
            CheckBox_PTZ_No.Content = MultilingualOperation.GetTransText("No PTZ control");

            TreeView_ATM.Header = MultilingualOperation.GetTransText("Optional ATM/POS Integration");
            CheckBox_ATM_Any.Content = MultilingualOperation.GetTransText("All");
            CheckBox_ATM_VSI.Content = MultilingualOperation.GetTransText("Via VSI-PRO");
            CheckBox_ATM_No.Content = MultilingualOperation.GetTransText("No ATM/POS support");

            TreeView_Keyboard.Header = MultilingualOperation.GetTransText("Optional CCTV Keyboard Support");
            CheckBox_Keyboard_Any.Content = MultilingualOperation.GetTransText("All");
            CheckBox_Keyboard_Yes.Content = MultilingualOperation.GetTransText("Quavilor CCTV Keyboard");
            CheckBox_Keyboard_No.Content = MultilingualOperation.GetTransText("No Keyboard Support");

            TreeView_3PCC.Header = MultilingualOperation.GetTransText("3rd Party Camera Control");
            CheckBox_3PCC_Any.Content = MultilingualOperation.GetTransText("All");
            CheckBox_3PCC_RS485.Content = MultilingualOperation.GetTransText("3rd party RS-485 protocol");
            CheckBox_3PCC_Coax.Content = MultilingualOperation.GetTransText("3rd party coaxial protocol support");
            CheckBox_3PCC_NoPTZ.Content = MultilingualOperation.GetTransText("No 3rd party PTZ support");

            // TreeView4
            TreeView_AVO.Header = MultilingualOperation.GetTransText("Analog Video Output");
            CheckBox_AVO_Any.Content = MultilingualOperation.GetTransText("All");
            CheckBox_AVO_Composite.Content = MultilingualOperation.GetTransText("Composite");
            CheckBox_AVO_VGA.Content = MultilingualOperation.GetTransText("VGA");
            CheckBox_AVO_HDMI.Content = MultilingualOperation.GetTransText("HDMI");

            TreeView_Monitor.Header = MultilingualOperation.GetTransText("Spot Monitor Support");
            CheckBox_Monitor_Any.Content = MultilingualOperation.GetTransText("All");
            CheckBox_Monitor_Single.Content = MultilingualOperation.GetTransText("Single Screen");
            CheckBox_Monitor_Multi.Content = MultilingualOperation.GetTransText("Multi Screen");
            CheckBox_Monitor_No.Content = MultilingualOperation.GetTransText("No spot Monitor");

            TreeView_Mobile.Header = MultilingualOperation.GetTransText("Mobile Viewer Support");
            CheckBox_Mobile_Any.Content = MultilingualOperation.GetTransText("All");
            CheckBox_Mobile_Android.Content = MultilingualOperation.GetTransText("Android Support");
            CheckBox_Mobile_iPhone.Content = MultilingualOperation.GetTransText("iPhone Support");

            TreeView_Mouse.Header = MultilingualOperation.GetTransText("Mouse Control");
            CheckBox_Mouse_Any.Content = MultilingualOperation.GetTransText("All");
            CheckBox_Mouse_Include.Content = MultilingualOperation.GetTransText("Mouse included");
            CheckBox_Mouse_Optional.Content = MultilingualOperation.GetTransText("Optional mouse");

            TreeView_SDK.Header = MultilingualOperation.GetTransText("Software Development Kit (SDK) Support");
            Radio_SDK_Any.Content = MultilingualOperation.GetTransText("All");
            Radio_SDK_Yes.Content = MultilingualOperation.GetTransText("Yes");
            Radio_SDK_No.Content = MultilingualOperation.GetTransText("No");
        }

        /// <summary>
        /// Gives each tree item and box a fixed English string as its DataContext. Only the tree
        /// items' strings are read in this file, as the bracketed part of each label; labels take
        /// the option text from Content. The constructor runs this once, before bLoadCheck is set.
        /// </summary>
        public void Set_DataContext()
        {
            // TreeView1
            TreeView_CH.DataContext = "Number of Video Input";
            CheckBox_CH_Any.DataContext = "All";
            CheckBox_CH_16.DataContext = "16";
            CheckBox_CH_8.DataContext = "8";
            CheckBox_CH_4.DataContext = "4";

            TreeView_Performance.DataContext = "Recording Performance";
            CheckBox_Performance_Any.DataContext = "All";
            CheckBox_Performance_4CIF.DataContext = "4CIF Real-time Recording";
            CheckBox_Performance_CIF.DataContext = "CIF Real-time Recording";
            CheckBox_Performance_CIF_Rec.DataContext = "CIF Recording";
            CheckBox_Performance_FullHD.DataContext = "Full HD real-time Recording";

            TreeView_MaxRate4CIF.DataContext = "Max. Recording Rate @ 4CIF";
            CheckBox_MaxRate4CIF_Any.DataContext = "All";
            CheckBox_MaxRate4CIF_480.DataContext = "480fps(N) / 400fps(P)";
            CheckBox_MaxRate4CIF_240.DataContext = "240fps(N) / 200fps(P)";
            CheckBox_MaxRate4CIF_120.DataContext = "120fps(N) / 100fps(P)";
            CheckBox_MaxRate4CIF_60.DataContext = "60fps(N) / 50fps(P)";
            CheckBox_MaxRate4CIF_30.DataContext = "30fps(N) / 25fps(P)";

            // TreeView2
            TreeView_ESS.DataContext = "External Storage Support";
            CheckBox_ESS_Any.DataContext = "All";
            CheckBox_ESS_ESATA.DataContext = "e-SATA";
            CheckBox_ESS_No.DataContext = "None";

            // The DVD and SDK tree names also prefix the labels of their radio choices.
            TreeView_DVD.DataContext = "Built-in DVD Writer (for easy backup)";
            Radio_DVD_Any.DataContext = "All";
            Radio_DVD_Yes.DataContext = "Yes";
            Radio_DVD_No.DataContext = "No";

            TreeView_PreAlarm.DataContext = "Max. Pre-Alarm Recording Duration";
            CheckBox_PreAlarm_Any.DataContext = "All";
            CheckBox_PreAlarm_30.DataContext = "30 sec";
            CheckBox_PreAlarm_15.DataContext = "15 sec";
            CheckBox_PreAlarm_5.DataContext = "5 sec";

            // TreeView3
            TreeView_PTZ.DataContext = "PTZ Control";
            CheckBox_PTZ_Any.DataContext = "All";
            CheckBox_PTZ_RS485.DataContext = "RS-485 control";
            CheckBox_PTZ_COAX.DataContext = "Coax control";
            CheckBox_PTZ_No.DataContext = "No PTZ control";

            TreeView_ATM.DataContext = "Optional ATM/POS Integration";
            CheckBox_ATM_Any.DataContext = "All";
            CheckBox_ATM_VSI.DataContext = "Via VSI-PRO";
            CheckBox_ATM_No.DataContext = "No ATM/POS support";

            TreeView_Keyboard.DataContext = "Optional CCTV Keyboard Support";
            CheckBox_Keyboard_Any.DataContext = "All";
            CheckBox_Keyboard_Yes.DataContext = "Quavilor CCTV Keyboard";
            CheckBox_Keyboard_No.DataContext = "No Keyboard Support";

            TreeView_3PCC.DataContext = "3rd Party Camera Control";
            CheckBox_3PCC_Any.DataContext = "All";
            CheckBox_3PCC_RS485.DataContext = "3rd party RS-485 protocol";
            CheckBox_3PCC_Coax.DataContext = "3rd party coaxial protocol support";
            CheckBox_3PCC_NoPTZ.DataContext = "No 3rd party PTZ support";

            // TreeView4
            TreeView_AVO.DataContext = "Analog Video Output";
            CheckBox_AVO_Any.DataContext = "All";
            CheckBox_AVO_Composite.DataContext = "Composite";
            CheckBox_AVO_VGA.DataContext = "VGA";
            CheckBox_AVO_HDMI.DataContext = "HDMI";

            TreeView_Monitor.DataContext = "Spot Monitor Support";
            CheckBox_Monitor_Any.DataContext = "All";
            CheckBox_Monitor_Single.DataContext = "Single Screen";
            CheckBox_Monitor_Multi.DataContext = "Multi Screen";
            CheckBox_Monitor_No.DataContext = "No spot Monitor";

            TreeView_Mobile.DataContext = "Mobile Viewer Support";
            CheckBox_Mobile_Any.DataContext = "All";
            CheckBox_Mobile_Android.DataContext = "Android Support";
            CheckBox_Mobile_iPhone.DataContext = "iPhone Support";

            TreeView_Mouse.DataContext = "Mouse Control";
            CheckBox_Mouse_Any.DataContext = "All";
            CheckBox_Mouse_Include.DataContext = "Mouse included";
            CheckBox_Mouse_Optional.DataContext = "Optional mouse";

            TreeView_SDK.DataContext = "Software Development Kit (SDK) Support";
            Radio_SDK_Any.DataContext = "All";
            Radio_SDK_Yes.DataContext = "Yes";
            Radio_SDK_No.DataContext = "No";
        }

        #endregion
        
        #region Etc Control Event    

        /// <summary>
        /// Rebuilds the whole panel state when the accordion and this control are both Visible, and
        /// does nothing otherwise.
        /// </summary>
        private void accordianCamera_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The condition is the negation of "either one is not Visible", so a change to Hidden
            // or Collapsed skips the reset.
            if (!(accordianCamera.Visibility != Visibility.Visible || UserControl_Recorder_DVR.Visibility != Visibility.Visible))
            {
                Get_Window_Object();

                // The entries are cleared in one step here, so the Unchecked handlers raised by
                // the reset do not need to remove them one by one.
                mainWindow.wrapPanel.Children.Clear();

                // The count and the list restart empty. Together with the cleared entries, this
                // keeps list positions in step with the main window's entries.
                nSelectedCount = 0;
                nSelectList.Clear();

                // The sequence RemoveAll, Clear, RemoveAll puts every channel box through Checked,
                // even boxes that were already ticked. Example: with 16 and 8 ticked, the first
                // call adds only 11, Clear unticks all four and drops 11, and the second call adds
                // 9, 10 and 11 and their entries again. A single RemoveAll would have left
                // nSelectList as [11].
                RemoveAll();
                Clear();
                RemoveAll();

                // "1" is the recorder type, group 0, which no DVR option uses.
                nGroup = 0; nControl = 0;
                Set_DLL_DBImage("Recorder_DVR", "DVR_Model", "1", nGroup, nControl, true);
                // SetDeviceModel and Reset_SelectedOption run only after the Album has received
                // every call made during the reset.
                mainWindow.SetDeviceModel();

                mainWindow.Reset_SelectedOption();
            }
        }

        #endregion
    }
}
