/*
 * A WPF user control that fills the main window's gallery with software NVR recorder models
 * through the Album object bound to the window's drag control. Each load goes through
 * Set_DLL_DBImage, which finds the hosting psMainWindow and the Album, has the Album display
 * records for the current group and control, then passes the window's search-result count back to
 * it. Loads run from the constructor, from SW_NVR_DBImage, and on a visibility change. Exceptions
 * are caught and printed to debug output.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Diagnostics;
using System.Data.OleDb;
using DragDropListBox;

namespace ProductsSelector.App.UserControls
{
    public partial class ucSearchOptionRecorder_SW_NVR : UserControl
    {
        private psMainWindow mainWindow;
        /// <summary>
        /// Read from the DataContext of the window's DragControl by Get_DLL_Object; stays null
        /// until that succeeds.
        /// </summary>
        private Album con_DeivceImage = null;
        /// <summary>
        /// Group and control indices passed to each load; the constructor and SW_NVR_DBImage set
        /// both to zero.
        /// </summary>
        Int32 nGroup = -1;
        Int32 nControl = -1;
        public Boolean bClickSelected = false;

        public ucSearchOptionRecorder_SW_NVR()
        {
            InitializeComponent();
            nGroup = 0;
            nControl = 0;
            Set_DLL_DBImage("Recorder_SW_NVR", "SW_NVR_Model", "3", nGroup, nControl, true);
        }

        public void SW_NVR_DBImage()
        {
            nGroup = 0;
            nControl = 0;
            Set_DLL_DBImage("Recorder_SW_NVR", "SW_NVR_Model", "3", nGroup, nControl, true);
        }
        public void Get_Window_Object()
        {
            Window activeWindow = Window.GetWindow(this);
            mainWindow = (psMainWindow)activeWindow;
        }

        public void Get_DLL_Object()
        {
            try
            {
                Get_Window_Object();
                
                // If this throws, con_DeivceImage keeps its earlier value, so later calls reuse
                // the last Album found.
                con_DeivceImage = (Album)mainWindow.DragControl.DataContext;
            }
            catch (Exception e1)
            {
                Debug.Print(e1.Message);
            }

        }

        public void Get_DVR_Usercontrol_Object()
        {
            try
            {
                Window activeWindow = Window.GetWindow(this);
                psMainWindow mainWindow = (psMainWindow)activeWindow;

                // Empties the Album's selected model name list; if no Album was resolved, the
                // exception is caught and printed.
                con_DeivceImage.Clear_SelectModelNameList();
            }
            catch (Exception e1)
            {
                Debug.Print(e1.Message);
            }
        }

        public void Get_NVR_Usercontrol_Object()
        {
            try
            {
                Window activeWindow = Window.GetWindow(this);
                psMainWindow mainWindow = (psMainWindow)activeWindow;

                con_DeivceImage.Clear_SelectModelNameList();
            }
            catch (Exception e1)
            {
                Debug.Print(e1.Message);
            }
        }

        private void Set_DLL_DBImage(String table, String filedname, String strIndex, Int32 nGroupNum, Int32 nControlNum, Boolean bCheck)
        {
            try
            {
                // Builds the group key from the number, e.g. nGroupNum 0 gives "Group0".
                String strgroup = "Group" + nGroupNum.ToString();
                Get_DLL_Object();
                con_DeivceImage.Display_SW_NVR_RecorderDBImage(table, filedname, strgroup, strIndex, nGroupNum, nControlNum, bCheck, mainWindow.language);

                // The count the window reports is written straight back through Set_SearchResult.
                Int32 numberOfImageShowed = mainWindow.Get_SearchResult();
                mainWindow.Set_SearchResult(numberOfImageShowed);
            }
            catch (Exception e1)
            {
                Debug.Print(e1.Message);
            }
        }

        private void UserControl_Recorder_SW_NVR_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            Get_Window_Object();
            // Reloads when this panel and the DVR config panel are both visible. The
            // gallery and the selected options are emptied first, so the reload starts with
            // nothing shown and nothing selected.
            if ((UserControl_Recorder_SW_NVR.Visibility == Visibility.Visible) && (mainWindow.uc_RecorderConfig_DVR.Visibility == Visibility.Visible))
            {
                mainWindow.wrapPanel.Children.Clear();
                mainWindow.str_SelectedOption.Clear();
                Set_DLL_DBImage("Recorder_SW_NVR", "SW_NVR_Model", "3", nGroup, nControl, true);
            }
        }
        public void Set_TranslateLanguage(string language)
        {
            // The shared language is set first so that GetTransText translates the header into the
            // new language.
            MultilingualOperation.Language = language;
            Expander_Fundamental.Header = MultilingualOperation.GetTransText("Fundamental Options");
        }
    }
}
