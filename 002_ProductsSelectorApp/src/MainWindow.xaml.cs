/*
 * Main window of a product selector. It hosts camera, recorder and encoder filter panels and shows
 * each chosen filter as a closeable button in wrapPanel. It reads product specs through the Album
 * object bound to DragControl. A mouse-up on the drag box opens a modal spec dialog for the
 * selected model. The Compare button builds one DeviceSpecList per selected model and places them
 * in a new closeable tab, with no more than MAX_TABITEM tabs open at once. The database table is
 * chosen each time by a similar if/else chain over which config panel is visible and which inner
 * tab it shows. A language switch flows through Set_ControlLanguage to this window, each panel and
 * the existing option buttons.
 */
using System;
using System.Text;
using System.Xml.Linq;
using System.Linq;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Documents;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

using Microsoft.Win32;
using CloseableButtonDemo;
using CloseableTabItemDemo;
using ProductsSelector.App.UserControls;
using DragDropListBox;

using System.Resources;
using System.Diagnostics;

namespace ProductsSelector.App
{
    /// <summary>
    /// psMainWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class psMainWindow : Window
    {
        #region variables

        #region Event method Varieable
        /// <summary>
        /// Upper bound on comparison tabs open at once. btnCompare_Click checks it against
        /// countTabItem before building a new tab.
        /// </summary>
        private const int MAX_TABITEM = 5; //Tab Item Max Count
        /// <summary>
        /// Compare view built by the latest btnCompare_Click. CreateTabItem places this same
        /// instance in the new tab, so each click replaces the field with a fresh view.
        /// </summary>
        private ucCompareContents ucCompare;
        #endregion

        #region Event method Varieable
        /// <summary>
        /// Album taken from DragControl's DataContext in the constructor. Every spec query, model
        /// selection and drag box reset goes through it, so handlers that use it must not run
        /// before the constructor sets it.
        /// </summary>
        private Album con_DeivceImage = null;
        /// <summary>
        /// Holds the last DeviceSpecList built by Show_DeviceMultiSpec. btnCompare_Click reads it
        /// after each branch of its table choice.
        /// </summary>
        private ucCompareContents.DeviceSpecList device = null;
        private ucCompareContents.orderList order = null;
        /// <summary>
        /// Stays false until the constructor has wired the close handlers and set con_DeivceImage.
        /// Selection and language handlers return at once while it is false, which covers events
        /// raised during InitializeComponent.
        /// </summary>
        private bool load_form = false;
        /// <summary>
        /// Counts open comparison tabs: it is raised when a tab is created and lowered in CloseTab.
        /// nTabitem only ever grows and numbers the tab headers, so a closed tab's number is not
        /// reused.
        /// </summary>
        private int countTabItem = 0;
        private int nTabitem = 0;
        #endregion

        #region Control Layout Variable
        /// <summary>
        /// DataContext strings of the buttons in wrapPanel, in the same order. Set_ControlLanguage
        /// and RemoveAt_SelectedOption address both by the same index, so the two must stay in
        /// step.
        /// </summary>
        public List<string> str_SelectedOption = new List<string>();
        public CloseableButton btn;
        /// <summary>
        /// Name of the active category tab ("Camera", "DVR" or "Encoder"), set in
        /// TabControl_SelectionChanged and appended to comparison tab headers.
        /// </summary>
        public string currentControl = null;
        public string strSelectedBtn = null;
        public string system_language = null;
        /// <summary>
        /// Null while English is chosen; otherwise the translated "Lang_Key" text. It is handed to
        /// spec dialogs and compare lists.
        /// </summary>
        public string token_lang = null;
        /// <summary>
        /// Either "English" or "Language", as passed to Set_ControlLanguage. It is the language
        /// argument for every Album query.
        /// </summary>
        public string language = null;
        #endregion

        #region Language
        /// <summary>
        /// These English texts are passed through MultilingualOperation.GetTransText when shown, so
        /// they act as lookup keys and the user sees the translation.
        /// </summary>
        public string msg_warning1 = "Select more than 2 products to compare.";
        public string msg_warning2 = "Make up to 5 comparison.";
        #endregion

        public enum DeviceType
        {
            DEVICE_NON_SELECT = 0,
            DEVICE_CAMERA = 1,
            DEVICE_RECORDER = 2,
            DEVICE_ENCODER = 3,
        };
        #endregion


        //
        // Constructor
        public psMainWindow()
        {
            // Must run first so the named controls used below exist.
            InitializeComponent();

            //* Language Initialize
            MultilingualOperation.Init();

            // Form : Control Language
            Text_TitleBar.Text = MultilingualOperation.GetTransText("Product Selector") + " v1.0";
            // Captions the second language radio with the translation of the "Lang_Key" key.
            Radio_Language_KO.Content = MultilingualOperation.GetTransText("Lang_Key"); 

            // CloseableTabItem and CloseableButton raise routed events that reach the window. One
            // handler here serves every tab and option button, including those created later in
            // code.
            AddHandler(CloseableTabItem.CloseTabEvent, new RoutedEventHandler(this.CloseTab));
            AddHandler(CloseableButton.CloseButtonEvent, new RoutedEventHandler(this.CloseButton));
            // Set before Radio_Language_EN.IsChecked below, or that Checked handler would return
            // without captioning anything.
            load_form = true;

            // DragControl's DataContext is cast straight to Album; a different DataContext type
            // would make this cast throw.
            con_DeivceImage = (Album)DragControl.DataContext;

            // Stays disabled until the Camera tab is selected; TabControl_SelectionChanged enables
            // it.
            uc_CameraConfig.IsEnabled = false;

            // Starts in English: the Checked handler captions every panel, including those built
            // in code, and needs con_DeivceImage and load_form set above.
            Radio_Language_EN.IsChecked = true;
        }

        //
        // Get Current Album's Search Result
        public int Get_SearchResult()
        {
            // Album picture count. Set_TranslateLanguage uses it to rebuild the result caption.
            return con_DeivceImage.Get_PictureCount();
        }

        // 2013-11-11
        public void Set_SearchResult(int count)
        {
            // Joins two translated fragments around the count. With count 12 the text is the first
            // fragment, then "12", then the second fragment.
            Text_SelectedOption.Text =
                MultilingualOperation.GetTransText("Selected Option ( Result : ") +
                count.ToString() +
                MultilingualOperation.GetTransText(" Products )");
        }

        //
        // Form Move Event Listener
        private void Border_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Lets the user drag the window by this border; DragMove works only while the left
            // button is down, which this event guarantees.
            DragMove();
            return;
        }

        //
        // Closebutton Event Listener
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
            return;
        }

        //
        // Close TabItem Event Listener
        private void CloseTab(object source, RoutedEventArgs args)
        {
            // Source is the tab that raised CloseTabEvent. The as cast makes any other source a
            // no-op.
            TabItem tabItem = args.Source as TabItem;

            if (tabItem != null)
            {
                TabControl tabControl = tabItem.Parent as TabControl;

                if (tabControl != null)
                {
                    // The count drops only when the tab was actually removed from a TabControl, so
                    // it keeps matching the open tabs.
                    tabControl.Items.Remove(tabItem);
                    countTabItem--;
                }
            }

            return;
        }

        //
        // Close Selected TabItem Button Event Listener
        private void CloseButton(object source, RoutedEventArgs args)
        {
            // Handles the close click of an option button: it removes the button, resets the
            // filter control it stands for, then rebuilds str_SelectedOption from the buttons
            // left.
            Button btn = args.Source as Button;

            if (btn != null)
            {
                WrapPanel wrapPanel = btn.Parent as WrapPanel;

                if (wrapPanel != null)
                    wrapPanel.Children.Remove(btn);

                // CommandParameter holds the filter control stored by Button_SelectedOption, so
                // closing the button clears that filter.
                UnChecked_Control(btn.CommandParameter);

                str_SelectedOption.Clear();
                // Rebuilds str_SelectedOption from the remaining buttons so indexes again line up
                // with wrapPanel.Children.
                Reset_SelectedOption();
            }
        }

        //
        // Messagebox Popup
        public void Show_MessageBox(string msg)
        {
            // Modal: the code below runs only after the user closes the popup.
            MessageBoxPopup msgbox = new MessageBoxPopup();
            msgbox.Text_Messge.Text = msg;
            msgbox.ShowDialog();
            // Resets the Album's selected model name once the popup is closed.
            SetDeviceModel();

            return;
        }

        //
        // From Selected Option Control(Button) Remove Listener
        void UnChecked_Control(object source)
        {
            // The visible panel's bClickSelected is true while the control is reset below and set
            // back to false after. This brackets the changes the reset causes.
            Bool_SelectedOption(true);

            Debug.Print(source.GetType().ToString());

            // Matches the exact runtime type name, so only those exact control types take the
            // first three branches; anything else is handled as a TextBox.
            if (source.GetType().ToString().CompareTo("System.Windows.Controls.CheckBox") == 0)
            {
                CheckBox obj = (CheckBox)source;
                obj.IsChecked = false;
            }
            else if (source.GetType().ToString().CompareTo("System.Windows.Controls.RadioButton") == 0)
            {
                RadioButton obj = (RadioButton)source;
                obj.IsChecked = false;
            }
            else if (source.GetType().ToString().CompareTo("System.Windows.Controls.Slider") == 0)
            {
                Slider obj = (Slider)source;
                // Going to 0 and then to 1 makes the final step a real change, so ValueChanged
                // fires even if the slider was already at 1. DataContext is set to "true" before
                // that final change, so the handler of the 0-to-1 step sees the marker.
                obj.Value = 0;
                obj.DataContext = "true";
                obj.Value = 1;
            }
            else
            {
                TextBox obj = (TextBox)source;
                // Same pattern as the slider: the "true" marker is set before the text changes to
                // "0", so a text-change handler sees it.
                obj.DataContext = "true";
                obj.Text = "0";
            }

            Bool_SelectedOption(false);

            return;
        }

        //
        //
        private void Bool_SelectedOption(bool bCheck)
        {
            // Picks the panel to flag. Recorder inner tab 2 goes to the SW NVR panel, 1 to the
            // nested NVR panel and 0 to the DVR panel. Camera inner tab 1 goes to the analog
            // camera panel and 0 to the camera panel; otherwise the encoder is flagged if visible.
            // The first match wins, and nothing is set if no panel matches.
            if ((uc_RecorderConfig_DVR.Tabcontrol_rec.SelectedIndex == 2) &&
               (uc_RecorderConfig_DVR.Visibility == Visibility.Visible))
            {
                uc_RecorderConfig_SW_NVR.bClickSelected = bCheck;
            }
            else if ((uc_RecorderConfig_DVR.Tabcontrol_rec.SelectedIndex == 1) &&
               (uc_RecorderConfig_DVR.Visibility == Visibility.Visible))
            {
                uc_RecorderConfig_DVR.uc_nvr.bClickSelected = bCheck;
            }
            else if ((uc_RecorderConfig_DVR.Tabcontrol_rec.SelectedIndex == 0) &&
               (uc_RecorderConfig_DVR.Visibility == Visibility.Visible))
            {
                uc_RecorderConfig_DVR.bClickSelected = bCheck;
            }
            else if ((uc_CameraConfig.Tabcontrol_rec.SelectedIndex == 1) &&
               (uc_CameraConfig.Visibility == Visibility.Visible))
            {
                // 2013-11-05 : Add event method
                uc_CameraConfig.uc_an_camera.bClickSelected = bCheck;
            }
            else if ((uc_CameraConfig.Tabcontrol_rec.SelectedIndex == 0) &&
               (uc_CameraConfig.Visibility == Visibility.Visible))
            {
                uc_CameraConfig.bClickSelected = bCheck;
            }
            else if (uc_EncoderConfig.Visibility == Visibility.Visible)
            {
                // 2013-11-11 : Add event method
                uc_EncoderConfig.bClickSelected = bCheck;
            }


            return;
        }



        //
        // Reset Album.cs - DragDropManageList 
        public void Display_Reset_DragBox()
        {
            // Empties the drag box and removes the device images from it.
            con_DeivceImage.Display_Clear_DragBox();
            con_DeivceImage.Display_Remove_DeviceDBImage();
            return;
        }

        // 2013-11-05
        public string GetDeviceModel()
        {
            // Album's currently selected model name. DragControl_PreviewMouseUp treats null as no
            // selection.
            string select_model = con_DeivceImage.Get_SelectModelName();
            return select_model;
        }
        public void SetDeviceModel()
        {
            // Resets the Album's selected model. It is called after each dialog, after building a
            // compare entry and on Reset.
            con_DeivceImage.Set_Init_SelectModelName();
            return;
        }

        //
        // Dragbox Event Method
        private void DragControl_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            // Opens the single-spec dialog only when the Album reports a selected model.
            string select_model = GetDeviceModel();

            if (select_model != null)
            {
                if ((uc_RecorderConfig_DVR.Tabcontrol_rec.SelectedIndex == 2) &&
                   (uc_RecorderConfig_DVR.Visibility == Visibility.Visible))
                {
                    // The SW NVR table is queried with a null model, unlike the other tables,
                    // which pass the selected model.
                    Show_DeviceSingleSpec("Recorder_SW_NVR", "Select * From Recorder_SW_NVR", null);
                }
                else if ((uc_RecorderConfig_DVR.Tabcontrol_rec.SelectedIndex == 1) &&
                   (uc_RecorderConfig_DVR.Visibility == Visibility.Visible))
                {
                    Show_DeviceSingleSpec("Recorder_HW_NVR", "Select * From Recorder_HW_NVR", select_model);
                }
                else if ((uc_RecorderConfig_DVR.Tabcontrol_rec.SelectedIndex == 0) &&
                   (uc_RecorderConfig_DVR.Visibility == Visibility.Visible))
                {
                    Show_DeviceSingleSpec("Recorder_DVR", "Select * From Recorder_DVR", select_model);
                }
                else if ((uc_CameraConfig.Tabcontrol_rec.SelectedIndex == 1) &&
                   (uc_CameraConfig.Visibility == Visibility.Visible))
                {
                    Show_DeviceSingleSpec("Analog_Camera", "Select * From Analog_Camera", select_model);
                }
                else if ((uc_CameraConfig.Tabcontrol_rec.SelectedIndex == 0) &&
                   (uc_CameraConfig.Visibility == Visibility.Visible))
                {
                    Show_DeviceSingleSpec("Camera", "Select * From Camera", select_model);
                }
                else if (uc_EncoderConfig.Visibility == Visibility.Visible)
                {
                    Show_DeviceSingleSpec("Encoder", "Select * From Encoder", select_model);
                }

            }


            return;
        }

        //
        // ShowDevice SingleSpec
        private void Show_DeviceSingleSpec(string table, string query, string model)
        {
            // Fills a SingleSpec dialog from Album queries on the given table and shows it
            // modally. The title comes from the Album's selected model, while the queries use the
            // model argument.
            SingleSpec device = new SingleSpec();
            string select_model = GetDeviceModel();
            device.Text_ModelName.Text = select_model;

            // Accessory lists are loaded only for the two camera tables; other tables leave them
            // as SingleSpec's defaults.
            if (table == "Camera")
            {
                device.accList = con_DeivceImage.Get_AccessorieSpec("Camera", model);
                device.accConfigList = new List<string>(con_DeivceImage.Get_Singspec_Accessories("Camera", model));
            }
            else if (table == "Analog_Camera")
            {
                device.accList = con_DeivceImage.Get_AccessorieSpec("Analog_Camera", model);
                device.accConfigList = new List<string>(con_DeivceImage.Get_Singspec_Accessories("Analog_Camera", model));
            }

            // Field names and spec values are both fetched with the current language string, so
            // the dialog shows that language.
            device.fieldName = con_DeivceImage.Get_FieldName(table, language);
            device.deviceSpec = con_DeivceImage.Get_DeviceSpec(query, model, language);
            device.dynamicSpec = con_DeivceImage.Get_DynamicSpec(table, model, language);
            device.dynamicField = con_DeivceImage.Get_DynamicField(table, language);
            // Passes false as the last argument; Show_DeviceMultiSpec passes true for the same
            // query.
            device.orderClass = con_DeivceImage.Get_MiddleClassification(table, language, select_model, false);
            device.orderConfig = con_DeivceImage.Get_MiddleClassi_Config(table, language);

            device.token_lang = token_lang;

            // Blocks until the dialog closes; only then is the selected model reset.
            device.ShowDialog();
            SetDeviceModel();

            return;
        }


        // 2013-11-05 : Get_Device Informaton in Show_DeviceMultiSpec()
        private ucCompareContents.DeviceSpecList Show_DeviceMultiSpec(string table, string query, string model)
        {
            // Stays null for all but the camera tables and is passed to DeviceSpecList as null.
            List<string> accList = null;
            List<string> columnExceptField = null;

            if (table == "Camera")
            {
                accList = new List<string>(con_DeivceImage.Get_AccessorieSpec("Camera", model));
            }
            else if (table == "Analog_Camera")
            {
                accList = new List<string>(con_DeivceImage.Get_AccessorieSpec("Analog_Camera", model));
            }

            // Each Album result is copied into its own List, so the DeviceSpecList keeps separate
            // lists per model.
            List<string> field = new List<string>(con_DeivceImage.Get_FieldName(table, language));
            List<string> deviceSpec = new List<string>(con_DeivceImage.Get_DeviceSpec(query, model, language));
            List<string> dynamicSpec = new List<string>(con_DeivceImage.Get_DynamicSpec(table, model, language));
            List<string> dynamicField = new List<string>(con_DeivceImage.Get_DynamicField(table, language));


            string select_model = GetDeviceModel();
            // The order configuration is read by Get_MiddleClassification, so it is copied after.
            List<string> orderClass = new List<string>(con_DeivceImage.Get_MiddleClassification(table, language, select_model, true));
            List<string> orderConfig = new List<string>(con_DeivceImage.Get_MiddleClassi_Config(table, language));

            string token = token_lang;

            // Argument order puts orderConfig before orderClass. The result is also stored in the
            // device field, which btnCompare_Click reads back.
            device = new ucCompareContents.DeviceSpecList(deviceSpec, field, dynamicSpec, dynamicField, orderConfig, orderClass, accList, token);
            // Resets the Album's selected model after each entry, so each model in a comparison
            // starts from a reset selection.
            SetDeviceModel();
            return device;
        }




        // Compare Button Click Event Method 
        private void btnCompare_Click(object sender, RoutedEventArgs e)
        {
            // Names of the models chosen in the drag box. Null entries are skipped in the loop
            // below.
            List<string> selectModelName = con_DeivceImage.Get_SelectModelNameList();

            // A new compare view is created on every click, even when the tab limit then refuses
            // the comparison.
            ucCompare = new ucCompareContents();

            // With countTabItem at 5 nothing is built and only the warning is shown.
            if (countTabItem >= MAX_TABITEM)
            {
                Show_MessageBox(MultilingualOperation.GetTransText(msg_warning2));
            }
            else
            {
                {
                    // One DeviceSpecList per non-null selected model, using the table of the panel
                    // that is visible.
                    for (int j = 0; j < selectModelName.Count; j++)
                    {
                        if (selectModelName[j] != null)
                        {
                            if ((uc_RecorderConfig_DVR.Tabcontrol_rec.SelectedIndex == 2) &&
                                (uc_RecorderConfig_DVR.Visibility == Visibility.Visible))
                            {
                                device = Show_DeviceMultiSpec("Recorder_SW_NVR", "Select * From Recorder_SW_NVR", null);
                            }
                            else if ((uc_RecorderConfig_DVR.Tabcontrol_rec.SelectedIndex == 1) &&
                                    (uc_RecorderConfig_DVR.Visibility == Visibility.Visible))
                            {
                                device = Show_DeviceMultiSpec("Recorder_HW_NVR", "Select * From Recorder_HW_NVR", selectModelName[j]);
                            }
                            else if ((uc_RecorderConfig_DVR.Tabcontrol_rec.SelectedIndex == 0) &&
                                    (uc_RecorderConfig_DVR.Visibility == Visibility.Visible))
                            {
                                device = Show_DeviceMultiSpec("Recorder_DVR", "Select * From Recorder_DVR", selectModelName[j]);
                            }
                            else if ((uc_CameraConfig.Tabcontrol_rec.SelectedIndex == 1) &&
                                    (uc_CameraConfig.Visibility == Visibility.Visible))
                            {
                                device = Show_DeviceMultiSpec("Analog_Camera", "Select * From Analog_Camera", selectModelName[j]);
                            }
                            else if ((uc_CameraConfig.Tabcontrol_rec.SelectedIndex == 0) &&
                                    (uc_CameraConfig.Visibility == Visibility.Visible))
                            {
                                device = Show_DeviceMultiSpec("Camera", "Select * From Camera", selectModelName[j]);
                            }
                            else if (uc_EncoderConfig.Visibility == Visibility.Visible)
                            {
                                device = Show_DeviceMultiSpec("Encoder", "Select * From Encoder", selectModelName[j]);
                            }

                            ucCompare.deviceList.Add(device);
                        }
                    }
                }

                // 2013-11-11
                if (ucCompare.deviceList.Count <= 1)
                    Show_MessageBox(MultilingualOperation.GetTransText(msg_warning1));
                else
                {
                    // Example: three models chosen while two tabs are open gives three entries.
                    // countTabItem becomes 3, and nTabitem goes to its next number for the header.
                    countTabItem++;
                    nTabitem++;

                    if (countTabItem <= MAX_TABITEM && ucCompare.deviceList.Count > 1)
                        CreateTabItem();
                }
            }

            return;
        }

        //
        // Create TabItem Method
        public void CreateTabItem()
        {
            // Looks up the main tab control by name and adds a tab holding ucCompare plus save and
            // print buttons.
            TabControl main_tabControl = (TabControl)this.FindName("Tabcontrol_Main");
            Grid grid = new Grid();
            Button btnSave = new Button();
            Button btnPrint = new Button();
            Image save_image = new Image();
            Image print_image = new Image();
            CloseableTabItem tabitem_Close = new CloseableTabItem();

            // The top margin of 39 clears the buttons, which sit at top 6 with height 26 and so
            // end at 32.
            ucCompare.Margin = new Thickness(5, 39, 5, 5);
            ucCompare.FontWeight = FontWeights.Normal;

            print_image.Height = 17;
            print_image.Width = 18;
            // Relative URIs, resolved against the application's base location.
            print_image.Source = new BitmapImage(new Uri("Images/print.png", UriKind.Relative));

            save_image.Height = 17;
            save_image.Width = 18;
            save_image.Source = new BitmapImage(new Uri("Images/folder.png", UriKind.Relative));

            
            btnPrint.HorizontalAlignment = HorizontalAlignment.Right;
            btnPrint.VerticalAlignment = VerticalAlignment.Top;
            btnPrint.Margin = new Thickness(0, 6, 6, 0);
            btnPrint.Width = 46;
            btnPrint.Height = 26;
            btnPrint.Style = (Style)this.FindResource("sBtnResult");
            btnPrint.Content = print_image;
            

            btnSave.HorizontalAlignment = HorizontalAlignment.Right;
            btnSave.VerticalAlignment = VerticalAlignment.Top;
            // A right margin of 56 is the print button's 6 plus its width of 46 plus a 4 gap, so
            // save sits just left of print.
            btnSave.Margin = new Thickness(0, 6, 56, 0);
            btnSave.Width = 46;
            btnSave.Height = 26;
            btnSave.Style = (Style)this.FindResource("sBtnResult");
            btnSave.Content = save_image;
            // Each tab's buttons act on this tab's compare view.
            btnSave.Tag = btnPrint.Tag = ucCompare;



            grid.Background = Brushes.White;
            grid.Children.Add(btnPrint);
            grid.Children.Add(btnSave);
            grid.Children.Add(ucCompare);

            // Example: nTabitem 3 with currentControl "DVR" gives the header "3_DVR".
            tabitem_Close.Header = nTabitem.ToString() + "_" + currentControl;
            tabitem_Close.HorizontalAlignment = HorizontalAlignment.Left;
            tabitem_Close.FontFamily = new FontFamily("Arial");
            tabitem_Close.FontWeight = FontWeights.Bold;
            tabitem_Close.Margin = new Thickness(0, 1, 0, 0);
            tabitem_Close.Background = null;
            tabitem_Close.BorderBrush = Brushes.White;
            tabitem_Close.Style = (Style)this.FindResource("TabItemStyle1");
            // 2013-11-08
            tabitem_Close.Width = 90;
            tabitem_Close.Height = 32;
            tabitem_Close.Content = grid;
            
            
            main_tabControl.Items.Add(tabitem_Close);
            // Selecting the new tab raises Tabcontrol_Main_SelectionChanged, which disables the
            // language radios while it is shown.
            main_tabControl.SelectedItem = tabitem_Close;

            // Both handlers find their compare view through the button's Tag, so they serve every
            // tab.
            btnSave.Click += new RoutedEventHandler(btnSave_Click);
            btnPrint.Click += new RoutedEventHandler(btnPrint_Click);

            return;
        }


        // Remove stackpanel's elements and DragBox control(acc/exp)
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            // Clears all option buttons, their strings and the drag box, then resets the visible
            // panel's selection.
            wrapPanel.Children.Clear();

            str_SelectedOption.Clear();

            Display_Reset_DragBox();

            if ((uc_RecorderConfig_DVR.Tabcontrol_rec.SelectedIndex == 1) &&
                (uc_RecorderConfig_DVR.Visibility == Visibility.Visible))
            {
                // The NVR, DVR, camera, analog camera and encoder panels are reset the same way:
                // selection count to zero, selection list emptied, then Clear, RemoveAll and
                // Checked_AnyType in that order.
                uc_RecorderConfig_DVR.uc_nvr.nSelectedCount = 0;
                uc_RecorderConfig_DVR.uc_nvr.nSelectList.Clear();
                uc_RecorderConfig_DVR.uc_nvr.Clear();
                uc_RecorderConfig_DVR.uc_nvr.RemoveAll();
                uc_RecorderConfig_DVR.uc_nvr.Checked_AnyType();
            }
            else if ((uc_RecorderConfig_DVR.Tabcontrol_rec.SelectedIndex == 0) &&
                (uc_RecorderConfig_DVR.Visibility == Visibility.Visible))
            {
                uc_RecorderConfig_DVR.nSelectedCount = 0;
                uc_RecorderConfig_DVR.nSelectList.Clear();
                uc_RecorderConfig_DVR.Clear();
                uc_RecorderConfig_DVR.RemoveAll();
                uc_RecorderConfig_DVR.Checked_AnyType();
            }
            else if ((uc_RecorderConfig_DVR.Tabcontrol_rec.SelectedIndex == 2) &&
                (uc_RecorderConfig_DVR.Visibility == Visibility.Visible))
            {
                // The SW NVR inner tab only reloads its images through SW_NVR_DBImage.
                uc_RecorderConfig_SW_NVR.SW_NVR_DBImage();
            }
            else if ((uc_CameraConfig.Tabcontrol_rec.SelectedIndex == 0) && 
                (uc_CameraConfig.Visibility == Visibility.Visible))
            {
                uc_CameraConfig.nSelectedCount = 0;
                uc_CameraConfig.nSelectList.Clear();
                uc_CameraConfig.Clear();
                uc_CameraConfig.RemoveAll();
                uc_CameraConfig.Checked_AnyType();
            }
            else if ((uc_CameraConfig.Tabcontrol_rec.SelectedIndex == 1) && 
                (uc_CameraConfig.Visibility == Visibility.Visible))
            {
                uc_CameraConfig.uc_an_camera.nSelectedCount = 0;
                uc_CameraConfig.uc_an_camera.nSelectList.Clear();
                uc_CameraConfig.uc_an_camera.Clear();
                uc_CameraConfig.uc_an_camera.RemoveAll();
                uc_CameraConfig.uc_an_camera.Checked_AnyType();
            }
            else if (uc_EncoderConfig.Visibility == Visibility.Visible)
            {
                uc_EncoderConfig.nSelectedCount = 0;
                uc_EncoderConfig.nSelectList.Clear();
                uc_EncoderConfig.Clear();
                uc_EncoderConfig.RemoveAll();
                uc_EncoderConfig.Checked_AnyType();
            }



            // Also resets the Album's selected model so a later mouse-up does not reopen the old
            // one.
            SetDeviceModel();

            // wrapPanel is empty here, so this leaves str_SelectedOption empty.
            Reset_SelectedOption();

            return;
        }



        //
        // TabConrol Selection Changed
        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Switching category drops all chosen options and the drag box contents, then resets
            // and shows only the matching panel.
            if (!load_form)
                return;

            wrapPanel.Children.Clear();
            str_SelectedOption.Clear();
            Display_Reset_DragBox();

            if (Tab_Camera.IsSelected)
            {
                uc_CameraConfig.nSelectedCount = 0;
                uc_CameraConfig.nSelectList.Clear();

                // Returns the hidden recorder panel to its first inner tab, so Bool_SelectedOption
                // and the other chains skip it.
                uc_RecorderConfig_DVR.Tabcontrol_rec.SelectedIndex = 0;

                currentControl = "Camera";

                #region UI Visible
                DragControl.Visibility = Visibility.Visible;

                uc_CameraConfig.Visibility = Visibility.Visible;
                uc_CameraConfig.IsEnabled = true;
                uc_RecorderConfig_DVR.Visibility = Visibility.Hidden;
                // uc_RecorderConfig_NVR is hidden in every branch and never made visible here.
                uc_RecorderConfig_NVR.Visibility = Visibility.Hidden;
                uc_RecorderConfig_SW_NVR.Visibility = Visibility.Hidden;
                uc_EncoderConfig.Visibility = Visibility.Hidden;
                #endregion

                uc_CameraConfig.Clear();
                uc_CameraConfig.RemoveAll();
                uc_CameraConfig.Checked_AnyType();
            }
            else if (Tab_Recorder.IsSelected)
            {
                uc_RecorderConfig_DVR.nSelectedCount = 0;
                uc_RecorderConfig_DVR.nSelectList.Clear();

                uc_CameraConfig.Tabcontrol_rec.SelectedIndex = 0;

                currentControl = "DVR";

                #region UI Visible
                DragControl.Visibility = Visibility.Visible;

                uc_CameraConfig.Visibility = Visibility.Hidden;
                uc_RecorderConfig_DVR.Visibility = Visibility.Visible;
                uc_RecorderConfig_NVR.Visibility = Visibility.Hidden;
                uc_RecorderConfig_SW_NVR.Visibility = Visibility.Hidden;
                uc_EncoderConfig.Visibility = Visibility.Hidden;
                #endregion

                uc_RecorderConfig_DVR.Clear();
                uc_RecorderConfig_DVR.RemoveAll();
                uc_RecorderConfig_DVR.Checked_AnyType();
            }
            else if (Tab_Encoder.IsSelected)
            {
                uc_EncoderConfig.nSelectedCount = 0;
                uc_EncoderConfig.nSelectList.Clear();

                uc_RecorderConfig_DVR.Tabcontrol_rec.SelectedIndex = 0;
                uc_CameraConfig.Tabcontrol_rec.SelectedIndex = 0;

                currentControl = "Encoder";

                #region UI Visible
                DragControl.Visibility = Visibility.Visible;

                uc_CameraConfig.Visibility = Visibility.Hidden;
                uc_RecorderConfig_DVR.Visibility = Visibility.Hidden;
                uc_RecorderConfig_NVR.Visibility = Visibility.Hidden;
                uc_RecorderConfig_SW_NVR.Visibility = Visibility.Hidden;
                uc_EncoderConfig.Visibility = Visibility.Visible;
                #endregion

                uc_EncoderConfig.Clear();
                uc_EncoderConfig.RemoveAll();
                uc_EncoderConfig.Checked_AnyType();
            }

            Reset_SelectedOption();

            return;
        }


        //
        // Control Layout 과 Selected Option의 연결을 위한 Method
        public void Button_SelectedOption(string strControl, object control, object header)
        {
            // The new button is also kept in the btn field.
            btn = new CloseableButton();
            // The caption drops the first character of strControl and is translated by
            // Change_SelectedOption_Language. DataContext keeps the full string, so captions can
            // be rebuilt on a language switch.
            btn.Content = Change_SelectedOption_Language(strControl.Substring(1)); ;// 2013-11-11
            btn.DataContext = strControl;

            // 2013-10-21 : Add Closebutton
            btn.CommandParameter = control;
            btn.Style = (Style)this.FindResource("sBtnSelectedOption");

            wrapPanel.Children.Add(btn);

            // Rebuilds str_SelectedOption so the new button's string is at its index.
            Reset_SelectedOption();

            return;
        }

        //
        // Save this resultpage's image
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            ((ucCompareContents)((Button)sender).Tag).Button_Save_Click();
            return;
        }

        //
        // Print this resultpage's image
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            ((ucCompareContents)((Button)sender).Tag).Button_Print_Click();
            return;
        }

        //
        // Button_SelectedOption() Method에 의해 저장되어 있는 내용을 불러옴
        public void Set_SelectedOption()
        {
            // Appends without clearing, so callers clear str_SelectedOption first, as
            // Reset_SelectedOption does. Every child is cast to Button.
            for (int i = 0; i < wrapPanel.Children.Count; i++)
            {
                Button cont = (Button)wrapPanel.Children[i];

                str_SelectedOption.Add(cont.DataContext.ToString());
            }
            return;
        }

        public void RemoveAt_SelectedOption(int index)
        {
            Debug.Print(">> Remove : " + index);
            // Removes the same index from the panel and the list, keeping them in step.
            wrapPanel.Children.RemoveAt(index);
            str_SelectedOption.RemoveAt(index);
            return;
        }

        // 2013-11-01 : Update - Check Album's condition method
        public void Reset_SelectedOption()
        {
            str_SelectedOption.Clear();
            Set_SelectedOption();
            return;
        }


        //
        // Processing correspondence to language
        public void Set_TranslateLanguage(string language)
        {
            // Sets MultilingualOperation.Language for the whole program before captioning this
            // window. Panels captioned afterwards in Set_ControlLanguage therefore read the new
            // language.
            if (!load_form)
                return;

            // Set Default Language
            MultilingualOperation.Language = language;

            // Form : Control Language
            Text_TitleBar.Text = MultilingualOperation.GetTransText("Product Selector") + " v1.0";
            Text_panel_Category.Text = MultilingualOperation.GetTransText("Product Category");
            // Rebuilds the result caption with the Album's current picture count.
            Text_SelectedOption.Text = MultilingualOperation.GetTransText("Selected Option ( Result : ") +
                Get_SearchResult() +
                MultilingualOperation.GetTransText(" Products )");
            Text_DLL_ProductCompare.Text = MultilingualOperation.GetTransText("Product Compare");
            Text_DLL_UptoProducts.Text = MultilingualOperation.GetTransText("Up to 5 Products");

            // Form : Tab Language
            Tab_Camera.Header = MultilingualOperation.GetTransText("Camera");
            Tab_Recorder.Header = MultilingualOperation.GetTransText("Recorder");
            Tab_Encoder.Header = MultilingualOperation.GetTransText("Encoder");

            // Form : Button Language
            btnCompare.Content = MultilingualOperation.GetTransText("Compare");
            btnReset.Content = MultilingualOperation.GetTransText("Reset");

            Radio_Language_KO.Content = MultilingualOperation.GetTransText("Lang_Key"); 

            return;
        }

        private void Radio_Language_EN_Checked(object sender, RoutedEventArgs e)
        {
            if (!load_form)
                return;

            // Null token_lang marks English for the spec dialogs and compare lists.
            token_lang = null;
            Set_ControlLanguage("English");
        }

        private void Radio_Language_KO_Checked(object sender, RoutedEventArgs e)
        {
            if (!load_form)
                return;
            // The key is translated before Set_ControlLanguage changes
            // MultilingualOperation.Language, so the text comes from the language active before
            // the switch.
            token_lang = MultilingualOperation.GetTransText("Lang_Key");
            Set_ControlLanguage("Language");
        }


        // 2013-11-15
        private void Set_ControlLanguage(string lang)
        {
            // Kept for Album queries; the window is captioned first, then each config panel and
            // nested panel.
            language = lang;

            Set_TranslateLanguage(language);

            uc_CameraConfig.Set_TranslateLanguage(language);
            uc_EncoderConfig.Set_TranslateLanguage(language);
            uc_RecorderConfig_DVR.Set_TranslateLanguage(language);
            uc_RecorderConfig_DVR.uc_nvr.Set_TranslateLanguage(language);
            uc_RecorderConfig_DVR.uc_sw_nvr.Set_TranslateLanguage(language);
            uc_CameraConfig.uc_an_camera.Set_TranslateLanguage(language);


            // Warning message
            string copy1 = MultilingualOperation.GetTransText(msg_warning1);
            string copy2 = MultilingualOperation.GetTransText(msg_warning2);

            
            // Walks str_SelectedOption and uses the same index into wrapPanel.Children, so both
            // must hold the same number of entries in the same order. Each caption is rebuilt from
            // the stored DataContext string.
            for (int i = 0; i < str_SelectedOption.Count; i++)
            {
                Button content = (Button)wrapPanel.Children[i];

                content.Content = Change_SelectedOption_Language(str_SelectedOption[i].Substring(1));

                wrapPanel.Children[i] = content;
            }

            return;
        }

        // 2013-11-18
        private string Change_SelectedOption_Language(string str_selected)
        {
            // Splits the text at the first "]". Example: "Type] Dome" puts "Type" in str_control
            // and leaves nLeftPos at 3. The second part then starts at index 6, skipping "]" and a
            // space, and reads "Dome" up to the next "]" or the end. The result is "[" plus the
            // translation of Type plus "] " plus the translation of Dome.
            int nLeftPos = 0;
            string str_control = null;
            string str_items = null;

            // Left braket
            for (int x = 0; x < str_selected.Length; x++)
            {
                char letter = (char)str_selected[x];

                if (letter == ']')
                    break;
                else
                    str_control += letter;

                nLeftPos = x;
            }
            Debug.Print(str_control);

            // Right braket
            string copy2 = str_selected.Substring(nLeftPos + 3);
            for (int y = 0; y < copy2.Length; y++)
            {
                char letter = (char)copy2[y];

                if (letter == ']')
                    break;
                else
                    str_items += letter;
            }
            Debug.Print(str_items);

            string line = "[" + MultilingualOperation.GetTransText(str_control) + "] " + 
                MultilingualOperation.GetTransText(str_items);

            return line;
        }


        // 2013-11-27
        private void Tabcontrol_Main_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Language radios work only while the first main tab is shown; on any comparison tab
            // they are disabled.
            if (Tabcontrol_Main.SelectedIndex == 0)
            {
                Radio_Language_KO.IsEnabled = true;
                Radio_Language_EN.IsEnabled = true;
            }
            else
            {
                Radio_Language_KO.IsEnabled = false;
                Radio_Language_EN.IsEnabled = false;
            }
        }

        
        /// <summary>
        /// A double right-click on this text shows the version message.
        /// </summary>
        private void TextBlock_PreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            // 2013-11-07 : ps version
            if (e.ClickCount == 2)
                MessageBox.Show("Product Selector\nVersion 1.0.7_20120822(x86)\n: 영문 검수 수정");
        }

    }
}
