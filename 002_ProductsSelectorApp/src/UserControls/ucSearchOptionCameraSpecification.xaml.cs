/*
 * A WPF panel of camera-search checkboxes in three groups (type, resolution and compression), each
 * with an "any" box that checks or clears its members. Checking a member builds a "[group] item"
 * label, registers it as a selected-option button on the main window, records its code in
 * nSelectList and asks the drag-drop album to show matching database images. Unchecking reverses
 * these steps. Button removal is split between the Unchecked and Click handlers. The "any" box's
 * CommandParameter ("true"/"false") decides which handler removes the button, and nSelectedIndex
 * carries the found position from the Unchecked handler to the Click handler.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace ProductsSelector.App.UserControls
{
    public partial class ucSearchOptionCamera : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Cached host window, set by Get_Window_Object; most Checked handlers use it directly, so
        /// it must already be set before a checkbox can be checked.
        /// </summary>
        private psMainWindow mainWindow;
        /// <summary>
        /// Album behind the main window's DragControl, refreshed on every image update by
        /// Get_DLL_Object.
        /// </summary>
        DragDropListBox.Album con_DeivceImage = null;

        /// <summary>
        /// Group and control numbers last passed to the album; they are overwritten by each handler
        /// before use.
        /// </summary>
        int nGroup = -1;
        int nControl = -1;

        string strMinNum = null;
        string strMaxNum = null;

        /// <summary>
        /// Set only after construction, so Unchecked events raised while the XAML loads do not
        /// clear an "any" box.
        /// </summary>
        bool bLoadCheck = false;

        /// <summary>
        /// Position in nSelectList found by the last Unchecked handler; Call_Remove_SelectedOption
        /// reuses it, so it must be set before a Click handler runs.
        /// </summary>
        int nSelectedIndex = 0;

        /// <summary>
        /// Raised on each member Checked and lowered on each user uncheck via
        /// Call_Remove_SelectedOption.
        /// </summary>
        public int nSelectedCount = 0;

        /// <summary>
        /// While true, Remove_Button_SelectedOption leaves the main window's buttons alone.
        /// </summary>
        public bool bClickSelected = false;

        /// <summary>
        /// Codes of checked members in the order they were checked, for example 1 Box, 2 Bullet, 3
        /// Dome, 4 PTZ, 5 4CIF, 8 1.3MP, 9 2MP, 12 H264.
        /// </summary>
        public List<int> nSelectList = new List<int>();

        /// <summary>
        /// Analog camera options panel, hosted inside grid_ucAnCam by the constructor.
        /// </summary>
        public ucSearchOption_AnalogCamera uc_an_camera = new ucSearchOption_AnalogCamera();

        public ucSearchOptionCamera()
        {
            InitializeComponent();
            MultilingualOperation.Init();
            Set_DataContext();

            // Raised after InitializeComponent and Set_DataContext so load-time Unchecked events
            // skip the "any" reset.
            bLoadCheck = true;
            grid_ucAnCam.Children.Add(uc_an_camera);
        }

        /// <summary>
        /// Window.GetWindow returns null when the control is not yet in a window, and the cast then
        /// stores null. A host of another window type makes the cast throw.
        /// </summary>
        public void Get_Window_Object()
        {
            var win = Window.GetWindow(this);
            mainWindow = (psMainWindow)win;
        }

        /// <summary>
        /// Refreshes the window first, so the album is always taken from the current main window.
        /// </summary>
        public void Get_DLL_Object()
        {
            Get_Window_Object();
            con_DeivceImage = (DragDropListBox.Album)mainWindow.DragControl.DataContext;
        }

        /// <summary>
        /// Builds the group key from the number, so group 1 gives "Group1". It passes the image
        /// index, group, control, show/hide flag, option and the window language to the album. It
        /// then reads the main window's search result and hands the same value back to
        /// Set_SearchResult.
        /// </summary>
        private void Set_DLL_DBImage(string strIndex, int nGroupNum, int nControlNum, bool bCheck, double nOption)
        {
            string strgroupIndex = "Group" + nGroupNum.ToString();

            Get_DLL_Object();

            con_DeivceImage.Display_CameraDBImage(strgroupIndex, strIndex, nGroupNum, nControlNum, bCheck, nOption, mainWindow.language);

            int nSearchResult = mainWindow.Get_SearchResult();            
            mainWindow.Set_SearchResult(nSearchResult);
        }

        /// <summary>
        /// Setting IsChecked in code raises Checked for each box that changes but no Click, so the
        /// "any" CommandParameter keeps its current value.
        /// </summary>
        public void Checked_AnyType()
        {
            CheckBox_AnyType.IsChecked = true;

            CheckBox_Box.IsChecked = true;
            CheckBox_Bullet.IsChecked = true;
            CheckBox_Dome.IsChecked = true;
            CheckBox_PTZ.IsChecked = true;
        }

        /// <summary>
        /// The "any" box is cleared first, so the member Unchecked handlers find it already
        /// unchecked. Whether they remove buttons depends on the CommandParameter left by earlier
        /// clicks.
        /// </summary>
        public void Clear()
        {
            CheckBox_AnyType.IsChecked = false;

            CheckBox_Box.IsChecked = false;
            CheckBox_Bullet.IsChecked = false;
            CheckBox_Dome.IsChecked = false;
            CheckBox_PTZ.IsChecked = false;
        }

        /// <summary>
        /// Linear search that returns the first match, or -1 when the code is absent or the list is
        /// empty.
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
        /// An index of -1, meaning not found, is ignored.
        /// </summary>
        public void Remove_SelectedOptionList(int index)
        {
            if (index > -1)
            {
                nSelectList.RemoveAt(index);
            }
        }



        /// <summary>
        /// The same index used for nSelectList is passed to the main window, which then resets its
        /// selected options.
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
        /// Used by the member Click handlers after the toggle has already raised Unchecked, which
        /// stored nSelectedIndex.
        /// </summary>
        private void Call_Remove_SelectedOption()
        {
            nSelectedCount--;
            Remove_Button_SelectedOption(nSelectedIndex);
        }

        /// <summary>
        /// A user click sets the parameter before cascading, so the members' Unchecked handlers see
        /// "false" and remove their own buttons. Members that already match the new state raise no
        /// Checked or Unchecked.
        /// </summary>
        private void CheckBox_AnyType_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_AnyType.IsChecked == true)
            {
                CheckBox_AnyType.CommandParameter = "true";

                CheckBox_Box.IsChecked = true;
                CheckBox_Bullet.IsChecked = true;
                CheckBox_Dome.IsChecked = true;
                CheckBox_PTZ.IsChecked = true;
            }
            else
            {
                CheckBox_AnyType.CommandParameter = "false";

                CheckBox_Box.IsChecked = false;
                CheckBox_Bullet.IsChecked = false;
                CheckBox_Dome.IsChecked = false;
                CheckBox_PTZ.IsChecked = false;
            }
        }

        /// <summary>
        /// A single user uncheck leaves CommandParameter "true" because a Checked handler set it,
        /// so the button is removed here rather than in the Unchecked handler.
        /// </summary>
        private void CheckBox_Box_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_Box.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        private void CheckBox_Bullet_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_Bullet.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        private void CheckBox_Dome_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_Dome.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        private void CheckBox_PTZ_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_PTZ.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        /// <summary>
        /// Marks the group "true" so a later single uncheck removes its button through the Click
        /// path.
        /// </summary>
        private void CheckBox_Box_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_AnyType.CommandParameter = "true";
            // Label format is "[" + tree DataContext + "] " + checkbox DataContext.
            string selectedTypeTree = "[" + TreeView_Type.DataContext.ToString() + "] " + CheckBox_Box.DataContext.ToString();
            nGroup = 0;
            nControl = 0;

            Get_Window_Object();
            mainWindow.Button_SelectedOption(selectedTypeTree, CheckBox_Box, TreeView_Type);

            // Box is code 1, shown as image "1" in group 0, control 0.
            nSelectList.Add(1);
            ++nSelectedCount;

            Set_DLL_DBImage("1", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Runs both for user clicks and for the "any" cascade.
        /// </summary>
        private void CheckBox_Box_Unchecked(object sender, RoutedEventArgs e)
        {
            // Clearing the "any" box in code raises no Click, so its CommandParameter and the
            // other members stay unchanged.
            if (bLoadCheck && CheckBox_AnyType.IsChecked == true)
            {
                CheckBox_AnyType.IsChecked = false;
            }

            nGroup = 0;
            nControl = 0;

            // The found position is kept in nSelectedIndex for the Click handler that follows a
            // user uncheck.
            nSelectedIndex = Get_FindListIndex(1);
            Remove_SelectedOptionList(nSelectedIndex);

            // This compares references, not text. It matches because identical string literals are
            // interned, so only the literal "false" set by the "any" click handler counts.
            if (CheckBox_AnyType.CommandParameter == (object)"false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            // Hides image "1" whether or not a button was removed.
            Set_DLL_DBImage("1", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// Same flow as Box with code 2 and control 1, but without refreshing mainWindow first.
        /// </summary>
        private void CheckBox_Bullet_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_AnyType.CommandParameter = "true";
            string selectedTypeTree = "[" + TreeView_Type.DataContext.ToString() + "] " + CheckBox_Bullet.DataContext.ToString();
            nGroup = 0;
            nControl = 1;

            mainWindow.Button_SelectedOption(selectedTypeTree, CheckBox_Bullet, TreeView_Type);

            nSelectList.Add(2);
            ++nSelectedCount;

            Set_DLL_DBImage("2", nGroup, nControl, true, 0);
        }

        private void CheckBox_Bullet_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && CheckBox_AnyType.IsChecked == true)
            {
                CheckBox_AnyType.IsChecked = false;
            }

            nGroup = 0;
            nControl = 1;

            nSelectedIndex = Get_FindListIndex(2);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_AnyType.CommandParameter == (object)"false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("2", nGroup, nControl, false, 0);
        }

        private void CheckBox_Dome_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_AnyType.CommandParameter = "true";
            string selectedTypeTree = "[" + TreeView_Type.DataContext.ToString() + "] " + CheckBox_Dome.DataContext.ToString();
            nGroup = 0;
            nControl = 2;
            mainWindow.Button_SelectedOption(selectedTypeTree, CheckBox_Dome, TreeView_Type);

            nSelectList.Add(3);
            ++nSelectedCount;

            Set_DLL_DBImage("3", nGroup, nControl, true, 0);
        }

        private void CheckBox_Dome_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && CheckBox_AnyType.IsChecked == true)
            {
                CheckBox_AnyType.IsChecked = false;
            }

            nGroup = 0;
            nControl = 2;

            nSelectedIndex = Get_FindListIndex(3);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_AnyType.CommandParameter == (object)"false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("3", nGroup, nControl, false, 0);
        }

        private void CheckBox_PTZ_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_AnyType.CommandParameter = "true";
            string selectedTypeTree = "[" + TreeView_Type.DataContext.ToString() + "] " + CheckBox_PTZ.DataContext.ToString();
            nGroup = 0;
            nControl = 3;
            mainWindow.Button_SelectedOption(selectedTypeTree, CheckBox_PTZ, TreeView_Type);
            
            nSelectList.Add(4);
            ++nSelectedCount;

            Set_DLL_DBImage("4", nGroup, nControl, true, 0);
        }

        private void CheckBox_PTZ_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && CheckBox_AnyType.IsChecked == true)
            {
                CheckBox_AnyType.IsChecked = false;
            }

            nGroup = 0;
            nControl = 3;

            nSelectedIndex = Get_FindListIndex(4);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_AnyType.CommandParameter == (object)"false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("4", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// Same cascade as the type group, over 4CIF, 1.3MP and 2MP.
        /// </summary>
        private void CheckBox_ResolutionAny_Click(object sender, RoutedEventArgs e)
        {            
            if (CheckBox_ResolutionAny.IsChecked == true)
            {
                CheckBox_ResolutionAny.CommandParameter = "true";

                CheckBox_4CIF.IsChecked = true;
                CheckBox_1_3MP.IsChecked = true;
                CheckBox_2MP.IsChecked = true;
            }
            else
            {
                CheckBox_ResolutionAny.CommandParameter = "false";

                CheckBox_4CIF.IsChecked = false;
                CheckBox_1_3MP.IsChecked = false;
                CheckBox_2MP.IsChecked = false;
            }
        }

        private void CheckBox_4CIF_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_4CIF.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        private void CheckBox_1_3MP_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_1_3MP.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        private void CheckBox_2MP_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_2MP.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        /// <summary>
        /// One resolution choice maps to several album entries. 4CIF records code 5 and shows
        /// images "5" and "6" at controls 0 and 1 of group 1.
        /// </summary>
        private void CheckBox_4CIF_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_ResolutionAny.CommandParameter = "true";
            string selectedTypeTree = "[" + TreeView_Resolution.DataContext.ToString() + "] " + CheckBox_4CIF.DataContext.ToString();
            nGroup = 1;

            mainWindow.Button_SelectedOption(selectedTypeTree, CheckBox_4CIF, TreeView_Resolution);

            nSelectList.Add(5);
            ++nSelectedCount;

            // nControl changes between the two calls, so each image gets its own control slot.
            nControl = 0;

            Set_DLL_DBImage("5", nGroup, nControl, true, 0);

            nControl = 1;
            Set_DLL_DBImage("6", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Looks up code 5, which 4CIF stored, then hides both of its images.
        /// </summary>
        private void CheckBox_4CIF_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && CheckBox_ResolutionAny.IsChecked == true)
            {
                CheckBox_ResolutionAny.IsChecked = false;
            }

            nGroup = 1;

            nSelectedIndex = Get_FindListIndex(5);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_ResolutionAny.CommandParameter == (object)"false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            nControl = 0;
            Set_DLL_DBImage("5", nGroup, nControl, false, 0);

            nControl = 1;
            Set_DLL_DBImage("6", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// 1.3MP records code 8 but shows images "7" and "8" at controls 2 and 3.
        /// </summary>
        private void CheckBox_1_3MP_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_ResolutionAny.CommandParameter = "true";
            string selectedTypeTree = "[" + TreeView_Resolution.DataContext.ToString() + "] " + CheckBox_1_3MP.DataContext.ToString();
            nGroup = 1;
            mainWindow.Button_SelectedOption(selectedTypeTree, CheckBox_1_3MP, TreeView_Resolution);
            
            // The unchecked handler searches for this same code 8, so the two must stay equal.
            nSelectList.Add(8);
            ++nSelectedCount;

            nControl = 2;

            Set_DLL_DBImage("7", nGroup, nControl, true, 0);

            nControl = 3;
            Set_DLL_DBImage("8", nGroup, nControl, true, 0);
        }

        private void CheckBox_1_3MP_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && CheckBox_ResolutionAny.IsChecked == true)
            {
                CheckBox_ResolutionAny.IsChecked = false;
            }

            nGroup = 1;

            nSelectedIndex = Get_FindListIndex(8);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_ResolutionAny.CommandParameter == (object)"false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            nControl = 2;
            Set_DLL_DBImage("7", nGroup, nControl, false, 0);

            nControl = 3;
            Set_DLL_DBImage("8", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// 2MP records code 9 and shows images "9", "10" and "11" at controls 4 to 6.
        /// </summary>
        private void CheckBox_2MP_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_ResolutionAny.CommandParameter = "true";
            // This label takes the tree's Header, not its DataContext like the other handlers.
            string selectedTypeTree = "[" + TreeView_Resolution.Header.ToString() + "] " + CheckBox_2MP.DataContext.ToString();
            nGroup = 1;
            mainWindow.Button_SelectedOption(selectedTypeTree, CheckBox_2MP, TreeView_Resolution);

            nSelectList.Add(9);
            ++nSelectedCount;

            // Three album calls follow, each after nControl is set to its slot.
            nControl = 4;
            Set_DLL_DBImage("9", nGroup, nControl, true, 0);

            nControl = 5;
            Set_DLL_DBImage("10", nGroup, nControl, true, 0);

            nControl = 6;
            Set_DLL_DBImage("11", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Removes code 9, then hides the same three images at controls 4 to 6.
        /// </summary>
        private void CheckBox_2MP_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && CheckBox_ResolutionAny.IsChecked == true )
            {
                CheckBox_ResolutionAny.IsChecked = false;
            }

            nGroup = 1;

            nSelectedIndex = Get_FindListIndex(9);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_ResolutionAny.CommandParameter == (object)"false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            nControl = 4;
            Set_DLL_DBImage("9", nGroup, nControl, false, 0);

            nControl = 5;
            Set_DLL_DBImage("10", nGroup, nControl, false, 0);

            nControl = 6;
            Set_DLL_DBImage("11", nGroup, nControl, false, 0);
        }

        /// <summary>
        /// Same cascade for compression: H264, MJPEG and MPEG4.
        /// </summary>
        private void CheckBox_CompressionAny_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_CompressionAny.IsChecked == true)
            {
                CheckBox_CompressionAny.CommandParameter = "true";

                CheckBox_H264.IsChecked = true;
                CheckBox_MJPEG.IsChecked = true;
                CheckBox_MPEG4.IsChecked = true;
            }
            else
            {
                CheckBox_CompressionAny.CommandParameter = "false";

                CheckBox_H264.IsChecked = false;
                CheckBox_MJPEG.IsChecked = false;
                CheckBox_MPEG4.IsChecked = false;
            }
        }

        private void CheckBox_H264_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_H264.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        private void CheckBox_MJPEG_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_MJPEG.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        private void CheckBox_MPEG4_Click(object sender, RoutedEventArgs e)
        {
            if (CheckBox_MPEG4.IsChecked == false)
            {
                Call_Remove_SelectedOption();
            }
        }

        /// <summary>
        /// H264 is code 12, shown as image "12" at group 2, control 0.
        /// </summary>
        private void CheckBox_H264_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox_CompressionAny.CommandParameter = "true";
            string selectedTypeTree = "[" + TreeView_Compression.DataContext.ToString() + "] " + CheckBox_H264.DataContext.ToString();
            nGroup = 2;
            nControl = 0;

            mainWindow.Button_SelectedOption(selectedTypeTree, CheckBox_H264, TreeView_Compression);

            nSelectList.Add(12);
            ++nSelectedCount;

            Set_DLL_DBImage("12", nGroup, nControl, true, 0);
        }

        /// <summary>
        /// Mirrors the type-group uncheck for code 12 and image "12".
        /// </summary>
        private void CheckBox_H264_Unchecked(object sender, RoutedEventArgs e)
        {
            if (bLoadCheck && CheckBox_CompressionAny.IsChecked == true)
            {
                CheckBox_CompressionAny.IsChecked = false;
            }

            nGroup = 2;

            nControl = 0;

            nSelectedIndex = Get_FindListIndex(12);
            Remove_SelectedOptionList(nSelectedIndex);

            if (CheckBox_CompressionAny.CommandParameter == (object)"false")
            {
                Remove_Button_SelectedOption(nSelectedIndex);
            }

            Set_DLL_DBImage("12", nGroup, nControl, false, 0);
        }
    }
}
