#pragma warning disable 1591

namespace ProductsSelector.App.UserControls {
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// ucSearchOptionCamera
    /// </summary>
    public partial class ucSearchOptionCamera : System.Windows.Controls.UserControl {
        private void CheckBox_Power_Poe_Unchecked(object sender, System.Windows.RoutedEventArgs e) {
            if (bLoadCheck == true) {
                if (CheckBox_Power_Any.IsChecked == true) {
                    CheckBox_Power_Any.IsChecked = false;
                }
            }
            nGroup = 14;
            nControl = 0;
            nSelectedIndex = Get_FindListIndex(42);
            Remove_SelectedOptionList(nSelectedIndex);
            if (CheckBox_Power_Any.CommandParameter == "false") {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            Set_DLL_DBImage("42", nGroup, nControl, false, 0);
        }
        
        private void CheckBox_Power_PoePlus_Checked(object sender, System.Windows.RoutedEventArgs e) {
            CheckBox_Power_Any.CommandParameter = "true";
            
            string strSelectedCondition = "[" + TreeView_Power.DataContext.ToString() + "] " + CheckBox_Power_PoePlus.DataContext.ToString();
            nGroup = 14;
            nControl = 1;
            mainWindow.Button_SelectedOption(strSelectedCondition,
                                                CheckBox_Power_PoePlus,
                                                TreeView_Power);
            nSelectList.Add(43);
            nSelectedCount++;
            Set_DLL_DBImage("43", nGroup, nControl, true, 0);
        }
        
        private void CheckBox_Power_PoePlus_Unchecked(object sender, System.Windows.RoutedEventArgs e) {
            if (bLoadCheck == true) {
                if (CheckBox_Power_Any.IsChecked == true) {
                    CheckBox_Power_Any.IsChecked = false;
                }
            }
            nGroup = 14;
            nControl = 1;
            nSelectedIndex = Get_FindListIndex(43);
            Remove_SelectedOptionList(nSelectedIndex);
            if (CheckBox_Power_Any.CommandParameter == "false") {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            Set_DLL_DBImage("43", nGroup, nControl, false, 0);
        }
        
        private void CheckBox_Power_12VDC_Checked(object sender, System.Windows.RoutedEventArgs e) {
            CheckBox_Power_Any.CommandParameter = "true";
            
            string strSelectedCondition = "[" + TreeView_Power.DataContext.ToString() + "] " + CheckBox_Power_12VDC.DataContext.ToString();
            nGroup = 14;
            nControl = 2;
            mainWindow.Button_SelectedOption(strSelectedCondition,
                                                CheckBox_Power_12VDC,
                                                TreeView_Power);
            nSelectList.Add(44);
            nSelectedCount++;
            Set_DLL_DBImage("44", nGroup, nControl, true, 0);
        }
        
        private void CheckBox_Power_12VDC_Unchecked(object sender, System.Windows.RoutedEventArgs e) {
            if (bLoadCheck == true) {
                if (CheckBox_Power_Any.IsChecked == true) {
                    CheckBox_Power_Any.IsChecked = false;
                }
            }
            nGroup = 14;
            nControl = 2;
            nSelectedIndex = Get_FindListIndex(44);
            Remove_SelectedOptionList(nSelectedIndex);
            if (CheckBox_Power_Any.CommandParameter == "false") {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            Set_DLL_DBImage("44", nGroup, nControl, false, 0);
        }
        
        private void CheckBox_Power_12VAC_Checked(object sender, System.Windows.RoutedEventArgs e) {
            CheckBox_Power_Any.CommandParameter = "true";
            
            string strSelectedCondition = "[" + TreeView_Power.DataContext.ToString() + "] " + CheckBox_Power_12VAC.DataContext.ToString();
            nGroup = 14;
            nControl = 3;
            mainWindow.Button_SelectedOption(strSelectedCondition,
                                                CheckBox_Power_12VAC,
                                                TreeView_Power);
            nSelectList.Add(45);
            nSelectedCount++;
            Set_DLL_DBImage("45", nGroup, nControl, true, 0);
        }
        
        private void CheckBox_Power_12VAC_Unchecked(object sender, System.Windows.RoutedEventArgs e) {
            if (bLoadCheck == true) {
                if (CheckBox_Power_Any.IsChecked == true) {
                    CheckBox_Power_Any.IsChecked = false;
                }
            }
            nGroup = 14;
            nControl = 3;
            nSelectedIndex = Get_FindListIndex(45);
            Remove_SelectedOptionList(nSelectedIndex);
            if (CheckBox_Power_Any.CommandParameter == "false") {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            Set_DLL_DBImage("45", nGroup, nControl, false, 0);
        }
        
        private void CheckBox_SensorType_Any_Click(object sender, System.Windows.RoutedEventArgs e) {
            if ((CheckBox_SensorType_Any.IsChecked == true)) {
                CheckBox_SensorType_Any.CommandParameter = "true";
                CheckBox_SensorType_CCD.IsChecked = true;
                CheckBox_SensorType_CMOS.IsChecked = true;
            }
            else {
                CheckBox_SensorType_Any.CommandParameter = "false";
                CheckBox_SensorType_CCD.IsChecked = false;
                CheckBox_SensorType_CMOS.IsChecked = false;
            }
        }
        
        private void CheckBox_SensorType_CCD_Click(object sender, System.Windows.RoutedEventArgs e) {
            if ((CheckBox_SensorType_CCD.IsChecked == false)) {
                Call_Remove_SelectedOption();
            }
        }
        
        private void CheckBox_SensorType_CMOS_Click(object sender, System.Windows.RoutedEventArgs e) {
            if ((CheckBox_SensorType_CMOS.IsChecked == false)) {
                Call_Remove_SelectedOption();
            }
        }
        
        private void CheckBox_SensorType_CCD_Checked(object sender, System.Windows.RoutedEventArgs e) {
            CheckBox_SensorType_Any.CommandParameter = "true";
            
            string strSelectedCondition = "[" + TreeView_SensorType.DataContext.ToString() + "] " + CheckBox_SensorType_CCD.DataContext.ToString();
            nGroup = 15;
            nControl = 0;
            mainWindow.Button_SelectedOption(strSelectedCondition,
                                                CheckBox_SensorType_CCD,
                                                TreeView_SensorType);
            nSelectList.Add(46);
            nSelectedCount++;
            Set_DLL_DBImage("46", nGroup, nControl, true, 0);
        }
        
        private void CheckBox_SensorType_CCD_Unchecked(object sender, System.Windows.RoutedEventArgs e) {
            if (bLoadCheck == true) {
                if (CheckBox_SensorType_Any.IsChecked == true) {
                    CheckBox_SensorType_Any.IsChecked = false;
                }
            }
            nGroup = 15;
            nControl = 0;
            nSelectedIndex = Get_FindListIndex(46);
            Remove_SelectedOptionList(nSelectedIndex);
            if (CheckBox_SensorType_Any.CommandParameter == "false") {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            Set_DLL_DBImage("46", nGroup, nControl, false, 0);
        }
        
        private void CheckBox_SensorType_CMOS_Checked(object sender, System.Windows.RoutedEventArgs e) {
            CheckBox_SensorType_Any.CommandParameter = "true";
            
            string strSelectedCondition = "[" + TreeView_SensorType.DataContext.ToString() + "] " + CheckBox_SensorType_CMOS.DataContext.ToString();
            nGroup = 15;
            nControl = 1;
            mainWindow.Button_SelectedOption(strSelectedCondition,
                                                CheckBox_SensorType_CMOS,
                                                TreeView_SensorType);
            nSelectList.Add(47);
            nSelectedCount++;
            Set_DLL_DBImage("47", nGroup, nControl, true, 0);
        }
        
        private void CheckBox_SensorType_CMOS_Unchecked(object sender, System.Windows.RoutedEventArgs e) {
            if (bLoadCheck == true) {
                if (CheckBox_SensorType_Any.IsChecked == true) {
                    CheckBox_SensorType_Any.IsChecked = false;
                }
            }
            nGroup = 15;
            nControl = 1;
            nSelectedIndex = Get_FindListIndex(47);
            Remove_SelectedOptionList(nSelectedIndex);
            if (CheckBox_SensorType_Any.CommandParameter == "false") {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            Set_DLL_DBImage("47", nGroup, nControl, false, 0);
        }
        
        private void CheckBox_SensorSize_Any_Click(object sender, System.Windows.RoutedEventArgs e) {
            if ((CheckBox_SensorSize_Any.IsChecked == true)) {
                CheckBox_SensorSize_Any.CommandParameter = "true";
                CheckBox_SensorSize_2_8.IsChecked = true;
                CheckBox_SensorSize_3.IsChecked = true;
                CheckBox_SensorSize_4.IsChecked = true;
            }
            else {
                CheckBox_SensorSize_Any.CommandParameter = "false";
                CheckBox_SensorSize_2_8.IsChecked = false;
                CheckBox_SensorSize_3.IsChecked = false;
                CheckBox_SensorSize_4.IsChecked = false;
            }
        }
        
        private void CheckBox_SensorSize_2_8_Click(object sender, System.Windows.RoutedEventArgs e) {
            if ((CheckBox_SensorSize_2_8.IsChecked == false)) {
                Call_Remove_SelectedOption();
            }
        }
        
        private void CheckBox_SensorSize_3_Click(object sender, System.Windows.RoutedEventArgs e) {
            if ((CheckBox_SensorSize_3.IsChecked == false)) {
                Call_Remove_SelectedOption();
            }
        }
        
        private void CheckBox_SensorSize_4_Click(object sender, System.Windows.RoutedEventArgs e) {
            if ((CheckBox_SensorSize_4.IsChecked == false)) {
                Call_Remove_SelectedOption();
            }
        }
        
        private void CheckBox_SensorSize_2_8_Checked(object sender, System.Windows.RoutedEventArgs e) {
            CheckBox_SensorSize_Any.CommandParameter = "true";
            
            string strSelectedCondition = "[" + TreeView_SensorSize.DataContext.ToString() + "] " + CheckBox_SensorSize_2_8.DataContext.ToString();
            nGroup = 16;
            nControl = 0;
            mainWindow.Button_SelectedOption(strSelectedCondition,
                                                CheckBox_SensorSize_2_8,
                                                TreeView_SensorSize);
            nSelectList.Add(48);
            nSelectedCount++;
            Set_DLL_DBImage("48", nGroup, nControl, true, 0);
        }
        
        private void CheckBox_SensorSize_2_8_Unchecked(object sender, System.Windows.RoutedEventArgs e) {
            if (bLoadCheck == true) {
                if (CheckBox_SensorSize_Any.IsChecked == true) {
                    CheckBox_SensorSize_Any.IsChecked = false;
                }
            }
            nGroup = 16;
            nControl = 0;
            nSelectedIndex = Get_FindListIndex(48);
            Remove_SelectedOptionList(nSelectedIndex);
            if (CheckBox_SensorSize_Any.CommandParameter == "false") {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            Set_DLL_DBImage("48", nGroup, nControl, false, 0);
        }
        
        private void CheckBox_SensorSize_3_Checked(object sender, System.Windows.RoutedEventArgs e) {
            CheckBox_SensorSize_Any.CommandParameter = "true";
            
            string strSelectedCondition = "[" + TreeView_SensorSize.DataContext.ToString() + "] " + CheckBox_SensorSize_3.DataContext.ToString();
            nGroup = 16;
            nControl = 1;
            mainWindow.Button_SelectedOption(strSelectedCondition,
                                                CheckBox_SensorSize_3,
                                                TreeView_SensorSize);
            nSelectList.Add(49);
            nSelectedCount++;
            Set_DLL_DBImage("49", nGroup, nControl, true, 0);
        }
        
        private void CheckBox_SensorSize_3_Unchecked(object sender, System.Windows.RoutedEventArgs e) {
            if (bLoadCheck == true) {
                if (CheckBox_SensorSize_Any.IsChecked == true) {
                    CheckBox_SensorSize_Any.IsChecked = false;
                }
            }
            nGroup = 16;
            nControl = 1;
            nSelectedIndex = Get_FindListIndex(49);
            Remove_SelectedOptionList(nSelectedIndex);
            if (CheckBox_SensorSize_Any.CommandParameter == "false") {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            Set_DLL_DBImage("49", nGroup, nControl, false, 0);
        }
        
        private void CheckBox_SensorSize_4_Checked(object sender, System.Windows.RoutedEventArgs e) {
            CheckBox_SensorSize_Any.CommandParameter = "true";
            
            string strSelectedCondition = "[" + TreeView_SensorSize.DataContext.ToString() + "] " + CheckBox_SensorSize_4.DataContext.ToString();
            nGroup = 16;
            nControl = 2;
            mainWindow.Button_SelectedOption(strSelectedCondition,
                                                CheckBox_SensorSize_4,
                                                TreeView_SensorSize);
            nSelectList.Add(50);
            nSelectedCount++;
            Set_DLL_DBImage("50", nGroup, nControl, true, 0);
        }
        
        private void CheckBox_SensorSize_4_Unchecked(object sender, System.Windows.RoutedEventArgs e) {
            if (bLoadCheck == true) {
                if (CheckBox_SensorSize_Any.IsChecked == true) {
                    CheckBox_SensorSize_Any.IsChecked = false;
                }
            }
            nGroup = 16;
            nControl = 2;
            nSelectedIndex = Get_FindListIndex(50);
            Remove_SelectedOptionList(nSelectedIndex);
            if (CheckBox_SensorSize_Any.CommandParameter == "false") {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            Set_DLL_DBImage("50", nGroup, nControl, false, 0);
        }
        
        private void Radio_BuiltinLens_Any_Checked(object sender, System.Windows.RoutedEventArgs e) {
            string strSelectedCondition = "[" + TreeView_BuiltinLens.DataContext.ToString() + "] " + Radio_BuiltinLens_Any.DataContext.ToString();
            nGroup = 17;
            mainWindow.Button_SelectedOption(strSelectedCondition,
                                                Radio_BuiltinLens_Any,
                                                TreeView_BuiltinLens);
            nSelectList.Add(151);
            nSelectedCount++;
            nControl = 0;
            Set_DLL_DBImage("51", nGroup, nControl, true, 0);
            nControl = 1;
            Set_DLL_DBImage("52", nGroup, nControl, true, 0);
        }
        
        private void Radio_BuiltinLens_Any_Unchecked(object sender, System.Windows.RoutedEventArgs e) {
            nGroup = 17;
            nSelectedIndex = Get_FindListIndex(151);
            Remove_SelectedOptionList(nSelectedIndex);
            if (((Radio_BuiltinLens_Yes.IsChecked == true) 
                        || (Radio_BuiltinLens_No.IsChecked == true))) {
                Call_Remove_SelectedOption();
            }
            nControl = 0;
            Set_DLL_DBImage("51", nGroup, nControl, false, 0);
            nControl = 1;
            Set_DLL_DBImage("52", nGroup, nControl, false, 0);
        }
        
        private void Radio_BuiltinLens_Yes_Checked(object sender, System.Windows.RoutedEventArgs e) {
            string strSelectedCondition = "[" + TreeView_BuiltinLens.DataContext.ToString() + "] " + Radio_BuiltinLens_Yes.DataContext.ToString();
            nGroup = 17;
            nControl = 0;
            mainWindow.Button_SelectedOption(strSelectedCondition,
                                                Radio_BuiltinLens_Yes,
                                                TreeView_BuiltinLens);
            nSelectList.Add(51);
            nSelectedCount++;
            Set_DLL_DBImage("51", nGroup, nControl, true, 0);
        }
        
        private void Radio_BuiltinLens_Yes_Unchecked(object sender, System.Windows.RoutedEventArgs e) {
            nGroup = 17;
            nControl = 0;
            nSelectedIndex = Get_FindListIndex(51);
            Remove_SelectedOptionList(nSelectedIndex);
            if (((Radio_BuiltinLens_Any.IsChecked == true) 
                        || (Radio_BuiltinLens_No.IsChecked == true))) {
                Call_Remove_SelectedOption();
            }
            Set_DLL_DBImage("51", nGroup, nControl, false, 0);
        }
        
        private void Radio_BuiltinLens_No_Checked(object sender, System.Windows.RoutedEventArgs e) {
            string strSelectedCondition = "[" + TreeView_BuiltinLens.DataContext.ToString() + "] " + Radio_BuiltinLens_No.DataContext.ToString();
            nGroup = 17;
            nControl = 1;
            mainWindow.Button_SelectedOption(strSelectedCondition,
                                                Radio_BuiltinLens_No,
                                                TreeView_BuiltinLens);
            nSelectList.Add(52);
            nSelectedCount++;
            Set_DLL_DBImage("52", nGroup, nControl, true, 0);
        }
        
        private void Radio_BuiltinLens_No_Unchecked(object sender, System.Windows.RoutedEventArgs e) {
            nGroup = 17;
            nControl = 1;
            nSelectedIndex = Get_FindListIndex(52);
            Remove_SelectedOptionList(nSelectedIndex);
            if (((Radio_BuiltinLens_Any.IsChecked == true) 
                        || (Radio_BuiltinLens_Yes.IsChecked == true))) {
                Call_Remove_SelectedOption();
            }
            Set_DLL_DBImage("52", nGroup, nControl, false, 0);
        }
        
        private void CheckBox_LensType_Any_Click(object sender, System.Windows.RoutedEventArgs e) {
            if ((CheckBox_LensType_Any.IsChecked == true)) {
                CheckBox_LensType_Any.CommandParameter = "true";
                CheckBox_LensType_FL.IsChecked = true;
                CheckBox_LensType_DC.IsChecked = true;
                CheckBox_LensType_MI.IsChecked = true;
            }
            else {
                CheckBox_LensType_Any.CommandParameter = "false";
                CheckBox_LensType_FL.IsChecked = false;
                CheckBox_LensType_DC.IsChecked = false;
                CheckBox_LensType_MI.IsChecked = false;
            }
        }
        
        private void CheckBox_LensType_FL_Click(object sender, System.Windows.RoutedEventArgs e) {
            if ((CheckBox_LensType_FL.IsChecked == false)) {
                Call_Remove_SelectedOption();
            }
        }
        
        private void CheckBox_LensType_DC_Click(object sender, System.Windows.RoutedEventArgs e) {
            if ((CheckBox_LensType_DC.IsChecked == false)) {
                Call_Remove_SelectedOption();
            }
        }
        
        private void CheckBox_LensType_MI_Click(object sender, System.Windows.RoutedEventArgs e) {
            if ((CheckBox_LensType_MI.IsChecked == false)) {
                Call_Remove_SelectedOption();
            }
        }
        
        private void CheckBox_LensType_FL_Checked(object sender, System.Windows.RoutedEventArgs e) {
            CheckBox_LensType_Any.CommandParameter = "true";
            
            string strSelectedCondition = "[" + TreeView_LensType.DataContext.ToString() + "] " + CheckBox_LensType_FL.DataContext.ToString();
            nGroup = 18;
            nControl = 0;
            mainWindow.Button_SelectedOption(strSelectedCondition,
                                                CheckBox_LensType_FL,
                                                TreeView_LensType);
            nSelectList.Add(53);
            nSelectedCount++;
            Set_DLL_DBImage("53", nGroup, nControl, true, 0);
        }
        
        private void CheckBox_LensType_FL_Unchecked(object sender, System.Windows.RoutedEventArgs e) {
            if (bLoadCheck == true) {
                if (CheckBox_LensType_Any.IsChecked == true) {
                    CheckBox_LensType_Any.IsChecked = false;
                }
            }
            nGroup = 18;
            nControl = 0;
            nSelectedIndex = Get_FindListIndex(53);
            Remove_SelectedOptionList(nSelectedIndex);
            if (CheckBox_LensType_Any.CommandParameter == "false") {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            Set_DLL_DBImage("53", nGroup, nControl, false, 0);
        }
        
        private void CheckBox_LensType_DC_Checked(object sender, System.Windows.RoutedEventArgs e) {
            CheckBox_LensType_Any.CommandParameter = "true";
            
            string strSelectedCondition = "[" + TreeView_LensType.DataContext.ToString() + "] " + CheckBox_LensType_DC.DataContext.ToString();
            nGroup = 18;
            nControl = 1;
            mainWindow.Button_SelectedOption(strSelectedCondition,
                                                CheckBox_LensType_DC,
                                                TreeView_LensType);
            nSelectList.Add(54);
            nSelectedCount++;
            Set_DLL_DBImage("54", nGroup, nControl, true, 0);
        }
        
        private void CheckBox_LensType_DC_Unchecked(object sender, System.Windows.RoutedEventArgs e) {
            if (bLoadCheck == true) {
                if (CheckBox_LensType_Any.IsChecked == true) {
                    CheckBox_LensType_Any.IsChecked = false;
                }
            }
            nGroup = 18;
            nControl = 1;
            nSelectedIndex = Get_FindListIndex(54);
            Remove_SelectedOptionList(nSelectedIndex);
            if (CheckBox_LensType_Any.CommandParameter == "false") {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            Set_DLL_DBImage("54", nGroup, nControl, false, 0);
        }
        
        private void CheckBox_LensType_MI_Checked(object sender, System.Windows.RoutedEventArgs e) {
            CheckBox_LensType_Any.CommandParameter = "true";
            
            string strSelectedCondition = "[" + TreeView_LensType.DataContext.ToString() + "] " + CheckBox_LensType_MI.DataContext.ToString();
            nGroup = 18;
            nControl = 2;
            mainWindow.Button_SelectedOption(strSelectedCondition,
                                                CheckBox_LensType_MI,
                                                TreeView_LensType);
            nSelectList.Add(55);
            nSelectedCount++;
            Set_DLL_DBImage("55", nGroup, nControl, true, 0);
        }
        
        private void CheckBox_LensType_MI_Unchecked(object sender, System.Windows.RoutedEventArgs e) {
            if (bLoadCheck == true) {
                if (CheckBox_LensType_Any.IsChecked == true) {
                    CheckBox_LensType_Any.IsChecked = false;
                }
            }
            nGroup = 18;
            nControl = 2;
            nSelectedIndex = Get_FindListIndex(55);
            Remove_SelectedOptionList(nSelectedIndex);
            if (CheckBox_LensType_Any.CommandParameter == "false") {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            Set_DLL_DBImage("55", nGroup, nControl, false, 0);
        }
        
        private void CheckBox_FocusType_Any_Click(object sender, System.Windows.RoutedEventArgs e) {
            if ((CheckBox_FocusType_Any.IsChecked == true)) {
                CheckBox_FocusType_Any.CommandParameter = "true";
                CheckBox_FocusType_FL.IsChecked = true;
                CheckBox_FocusType_DC.IsChecked = true;
                CheckBox_FocusType_MI.IsChecked = true;
                CheckBox_FocusType_AL.IsChecked = true;
                CheckBox_FocusType_No.IsChecked = true;
            }
            else {
                CheckBox_FocusType_Any.CommandParameter = "false";
                CheckBox_FocusType_FL.IsChecked = false;
                CheckBox_FocusType_DC.IsChecked = false;
                CheckBox_FocusType_MI.IsChecked = false;
                CheckBox_FocusType_AL.IsChecked = false;
                CheckBox_FocusType_No.IsChecked = false;
            }
        }
        
        private void CheckBox_FocusType_FL_Click(object sender, System.Windows.RoutedEventArgs e) {
            if ((CheckBox_FocusType_FL.IsChecked == false)) {
                Call_Remove_SelectedOption();
            }
        }
        
        private void CheckBox_FocusType_DC_Click(object sender, System.Windows.RoutedEventArgs e) {
            if ((CheckBox_FocusType_DC.IsChecked == false)) {
                Call_Remove_SelectedOption();
            }
        }
        
        private void CheckBox_FocusType_MI_Click(object sender, System.Windows.RoutedEventArgs e) {
            if ((CheckBox_FocusType_MI.IsChecked == false)) {
                Call_Remove_SelectedOption();
            }
        }
        
        private void CheckBox_FocusType_AL_Click(object sender, System.Windows.RoutedEventArgs e) {
            if ((CheckBox_FocusType_AL.IsChecked == false)) {
                Call_Remove_SelectedOption();
            }
        }
        
        private void CheckBox_FocusType_No_Click(object sender, System.Windows.RoutedEventArgs e) {
            if ((CheckBox_FocusType_No.IsChecked == false)) {
                Call_Remove_SelectedOption();
            }
        }
        
        private void CheckBox_FocusType_FL_Checked(object sender, System.Windows.RoutedEventArgs e) {
            CheckBox_FocusType_Any.CommandParameter = "true";
            
            string strSelectedCondition = "[" + TreeView_FocusType.DataContext.ToString() + "] " + CheckBox_FocusType_FL.DataContext.ToString();
            nGroup = 19;
            nControl = 0;
            mainWindow.Button_SelectedOption(strSelectedCondition,
                                                CheckBox_FocusType_FL,
                                                TreeView_FocusType);
            nSelectList.Add(56);
            nSelectedCount++;
            Set_DLL_DBImage("56", nGroup, nControl, true, 0);
        }
        
        private void CheckBox_FocusType_FL_Unchecked(object sender, System.Windows.RoutedEventArgs e) {
            if (bLoadCheck == true) {
                if (CheckBox_FocusType_Any.IsChecked == true) {
                    CheckBox_FocusType_Any.IsChecked = false;
                }
            }
            nGroup = 19;
            nControl = 0;
            nSelectedIndex = Get_FindListIndex(56);
            Remove_SelectedOptionList(nSelectedIndex);
            if (CheckBox_FocusType_Any.CommandParameter == "false") {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            Set_DLL_DBImage("56", nGroup, nControl, false, 0);
        }
        
        private void CheckBox_FocusType_DC_Checked(object sender, System.Windows.RoutedEventArgs e) {
            CheckBox_FocusType_Any.CommandParameter = "true";
            
            string strSelectedCondition = "[" + TreeView_FocusType.DataContext.ToString() + "] " + CheckBox_FocusType_DC.DataContext.ToString();
            nGroup = 19;
            nControl = 1;
            mainWindow.Button_SelectedOption(strSelectedCondition,
                                                CheckBox_FocusType_DC,
                                                TreeView_FocusType);
            nSelectList.Add(57);
            nSelectedCount++;
            Set_DLL_DBImage("57", nGroup, nControl, true, 0);
        }
        
        private void CheckBox_FocusType_DC_Unchecked(object sender, System.Windows.RoutedEventArgs e) {
            if (bLoadCheck == true) {
                if (CheckBox_FocusType_Any.IsChecked == true) {
                    CheckBox_FocusType_Any.IsChecked = false;
                }
            }
            nGroup = 19;
            nControl = 1;
            nSelectedIndex = Get_FindListIndex(57);
            Remove_SelectedOptionList(nSelectedIndex);
            if (CheckBox_FocusType_Any.CommandParameter == "false") {
                Remove_Button_SelectedOption(nSelectedIndex);
            }
            Set_DLL_DBImage("57", nGroup, nControl, false, 0);
        }
    }
}

#pragma warning restore 1591
