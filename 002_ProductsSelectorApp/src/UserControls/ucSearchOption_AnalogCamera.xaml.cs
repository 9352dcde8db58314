/*
 * Turns the analog-camera search checkboxes and WDR radio buttons into option buttons on the main
 * window and into filter calls on the album behind its drag control. Each Checked handler builds a
 * "[group] item" label, asks the main window to add an option button, records a numeric code in
 * nSelectList and calls Set_DLL_DBImage with true. The matching Unchecked handler finds that
 * code's position, drops it, and repeats the call with false. Codes 1 to 6 belong to the type
 * group (group 0), 7 to 9 to day/night (group 1), and 10 or 110 to WDR (group 2). Each "all"
 * checkbox holds "true" or "false" in its CommandParameter, which decides whether a child's
 * Unchecked handler removes the option button itself or leaves that to the child's Click handler.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using DragDropListBox;

namespace ProductsSelector.App.UserControls
{
  public partial class ucSearchOption_AnalogCamera : UserControl
  {
    /// <summary>
    /// Set by Get_Window_Object. It stays null until that first runs, so handlers that use it
    /// without calling it depend on an earlier call.
    /// </summary>
    private psMainWindow mainWindow;
    /// <summary>
    /// Read again from the main window's drag control DataContext on every Set_DLL_DBImage call.
    /// </summary>
    private Album con_DeivceImage = null;
    /// <summary>
    /// Scratch values each handler sets just before Set_DLL_DBImage. The group is 0 for type, 1 for
    /// day/night and 2 for WDR; the control is the item's position inside its group.
    /// </summary>
    int nGroup = -1;
    int nControl = -1;
    string strMinNum = null;
    string strMaxNum = null;

    /// <summary>
    /// Stays false while the constructor runs, so Unchecked handlers raised during construction
    /// leave the "all" checkboxes alone.
    /// </summary>
    bool bLoadCheck = false;

    /// <summary>
    /// Position of the last looked-up code in nSelectList. An Unchecked handler writes it and
    /// Call_Remove_SelectedOption reads it later.
    /// </summary>
    private int nSelectedIndex = 0;
    public int nSelectedCount = 0;
    /// <summary>
    /// While true, Remove_Button_SelectedOption does nothing; nothing shown here sets it.
    /// </summary>
    public bool bClickSelected = false;

    bool bLux = false;

    /// <summary>
    /// Codes of the current selections, in the order they were checked. A code's position is also
    /// passed as the position of its option button on the main window, so this list has to stay in
    /// step with the buttons Button_SelectedOption adds.
    /// </summary>
    public  List<int> nSelectList = new List<int>();


    // constructor of class
    public ucSearchOption_AnalogCamera ()
    {
      this.InitializeComponent();

      MultilingualOperation.Init();

      Set_DataContext();


      // Set last, so events raised by InitializeComponent and Set_DataContext run with the flag
      // still false.
      bLoadCheck = true;
    }


    // method for class
    public void Get_Window_Object ()
    {
      // GetWindow returns null when the control is not inside a window; the cast then yields null,
      // while any other window type throws InvalidCastException.
      Window win = Window.GetWindow(this);
      mainWindow = (psMainWindow)win;
    }


    public void Get_DLL_Object ()
    {
      Get_Window_Object();

      con_DeivceImage = (Album)mainWindow.DragControl.DataContext;
    }


    /// <summary>
    /// Passes one option to the album. strIndex is the option code as text, nGroupNum becomes the
    /// group key (for example 1 gives "Group1"), and bCheck says whether the option is added or
    /// removed. Every call here sends nOption as 0.0. After the album call, the main window's
    /// search result is fetched and passed back to Set_SearchResult.
    /// </summary>
    void Set_DLL_DBImage (string strIndex, int nGroupNum, int nControlNum, bool bCheck, double nOption)
    {
      string strGroupNum = string.Format("Group{0}", nGroupNum);

      Get_DLL_Object();

      con_DeivceImage.Display_Analog_CameraDBImage(strGroupNum, strIndex, nGroupNum, 
                                                   nControlNum, bCheck, nOption, mainWindow.language);

      int nResult = mainWindow.Get_SearchResult();
      mainWindow.Set_SearchResult(nResult);
    }


    /// <summary>
    /// Checks every child in code, so no Click handlers run, but each child's Checked handler does:
    /// it adds the option button and code and sets the all box's CommandParameter to "true".
    /// </summary>
    public void Checked_AnyType ()
    {
      CheckBox_AllType.IsChecked = true;

      CheckBox_Box.IsChecked = true;
      CheckBox_Dome.IsChecked = true;
      CheckBox_PTZ.IsChecked = true;
      CheckBox_HDSDI.IsChecked = true;
      CheckBox_UTP.IsChecked = true;
      CheckBox_Thermal.IsChecked = true;
    }


    /// <summary>
    /// Unchecks the all box first, so the child Unchecked handlers find it already clear. Whether
    /// they remove option buttons depends on the CommandParameter left by the last all-click or
    /// Checked handler.
    /// </summary>
    public void Clear ()
    {
      CheckBox_AllType.IsChecked = false;

      CheckBox_Box.IsChecked = false;
      CheckBox_Dome.IsChecked = false;
      CheckBox_PTZ.IsChecked = false;
      CheckBox_HDSDI.IsChecked = false;
      CheckBox_UTP.IsChecked = false;
      CheckBox_Thermal.IsChecked = false;
    }


    /// <summary>
    /// Linear search for the first position of nValue, or -1 if it is absent. For example, with
    /// list [1, 3, 7], 3 gives 1 and 9 gives -1.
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


    public void Remove_SelectedOptionList(int index)
    { 
      // A -1 from Get_FindListIndex makes this a no-op, so unchecking an option that was never
      // recorded changes nothing.
      if (index > -1)
      { 
        nSelectList.RemoveAt(index); 
      } 
    }


    /// <summary>
    /// Removes the option button at the same position the code had in nSelectList, then resets the
    /// main window's selected options. It is skipped for -1 or while bClickSelected is true.
    /// </summary>
    public void Remove_Button_SelectedOption(int index)
    { 
      if (index > -1 && bClickSelected == false)
      {
        mainWindow.RemoveAt_SelectedOption(index);  
        mainWindow.Reset_SelectedOption();
      } 
    }


    /// <summary>
    /// Called from the Click handlers. In WPF a click toggles IsChecked and raises Unchecked before
    /// Click, so nSelectedIndex already holds the position found by the Unchecked handler.
    /// </summary>
    void Call_Remove_SelectedOption()
    {
      nSelectedCount--;

      Remove_Button_SelectedOption(nSelectedIndex);
    }


    # region Event Handler
    /// <summary>
    /// Runs on a user click of the all box. CommandParameter is set before the children change so
    /// their handlers see it. On unchecking, "false" makes each child's Unchecked handler remove
    /// its own button, because programmatic changes raise no child Click.
    /// </summary>
    void CheckBox_AllType_Click(object sender, RoutedEventArgs e)
    {  
      if (CheckBox_AllType.IsChecked == true)
      {
        CheckBox_AllType.CommandParameter = "true";
        CheckBox_Box.IsChecked = true;
        CheckBox_Dome.IsChecked = true;
        CheckBox_PTZ.IsChecked = true;
        CheckBox_HDSDI.IsChecked = true;
        CheckBox_UTP.IsChecked = true;
        CheckBox_Thermal.IsChecked = true;
      } 
      else
      {
        CheckBox_AllType.CommandParameter = "false";
        CheckBox_Box.IsChecked = false;
        CheckBox_Dome.IsChecked = false;
        CheckBox_PTZ.IsChecked = false;
        CheckBox_HDSDI.IsChecked = false;
        CheckBox_UTP.IsChecked = false;
        CheckBox_Thermal.IsChecked = false;
      }
    }


    /// <summary>
    /// Click fires only for user clicks, and then Call_Remove_SelectedOption removes the button.
    /// Every child Click handler below repeats this pattern.
    /// </summary>
    void CheckBox_Box_Click(object sender, RoutedEventArgs e)
    {   
      if (CheckBox_Box.IsChecked == false)
      {
        Call_Remove_SelectedOption(); 
      }
    }


    void CheckBox_Dome_Click(object sender, RoutedEventArgs e)
    { 
      if (CheckBox_Dome.IsChecked == false)
      {
        Call_Remove_SelectedOption(); 
      }
    }


    void CheckBox_PTZ_Click(object sender, RoutedEventArgs e)
    {  
      if (CheckBox_PTZ.IsChecked == false)
      {
        Call_Remove_SelectedOption(); 
      }
    }


    void CheckBox_HDSDI_Click(object sender, RoutedEventArgs e)
    { 
      if (CheckBox_HDSDI.IsChecked == false)
      {
        Call_Remove_SelectedOption(); 
      }
    }


    void CheckBox_UTP_Click(object sender, RoutedEventArgs e)
    { 
      if (CheckBox_UTP.IsChecked == false)
      {
        Call_Remove_SelectedOption(); 
      }
    }


    void CheckBox_Thermal_Click(object sender, RoutedEventArgs e)
    { 
      if (CheckBox_Thermal.IsChecked == false)
      {
        Call_Remove_SelectedOption(); 
      }
    }


    /// <summary>
    /// Code 1, index "1", group 0, control 0. Setting the all box's CommandParameter to "true"
    /// means a later single-child uncheck leaves button removal to the Click handler rather than
    /// the Unchecked handler.
    /// </summary>
    void CheckBox_Box_Checked(object sender, RoutedEventArgs e)
    {
      CheckBox_AllType.CommandParameter = "true";
      // If TreeView_Type's DataContext is "Type" and the box's is "Box", the label is "[Type]
      // Box".
      string strSelect = string.Format("[{0}] {1}", TreeView_Type.DataContext.ToString(), CheckBox_Box.DataContext.ToString());
      nGroup = 0;  nControl = 0;

      Get_Window_Object();
      mainWindow.Button_SelectedOption(strSelect, CheckBox_Box, TreeView_Type);
      nSelectList.Add(1);
      nSelectedCount++;

      Set_DLL_DBImage("1", nGroup, nControl, true, 0.0);  
    }


    void CheckBox_Box_Unchecked(object sender, RoutedEventArgs e)
    {
      // Unchecking one child while the all box is ticked clears the all box. That change is made
      // in code, so CheckBox_AllType_Click does not run and the other children stay checked.
      if (bLoadCheck == true && CheckBox_AllType.IsChecked == true)
      {          
        CheckBox_AllType.IsChecked = false;
      } 

      nGroup = 0;  nControl = 0;
      // The position is found before removal and kept in nSelectedIndex so the Click handler that
      // follows can use it.
      nSelectedIndex = Get_FindListIndex(1);
      Remove_SelectedOptionList(nSelectedIndex);
      // This == compares object references. It matches because the "false" assigned in
      // CheckBox_AllType_Click is the same interned literal. The value is "false" only after a
      // click has unchecked the all box, when no child Click will follow.
      if (CheckBox_AllType.CommandParameter == (object)"false")
      {
        Remove_Button_SelectedOption(nSelectedIndex);
      } 

      Set_DLL_DBImage("1", nGroup, nControl, false, 0.0); 
    }


    /// <summary>
    /// Same pattern as Box with code 2 and control 1. PTZ, HDSDI, UTP and Thermal follow with codes
    /// 3 to 6 and controls 2 to 5.
    /// </summary>
    void CheckBox_Dome_Checked(object sender, RoutedEventArgs e)
    {
      CheckBox_AllType.CommandParameter = "true";
      string strSelect = string.Format("[{0}] {1}", TreeView_Type.DataContext.ToString(), CheckBox_Dome.DataContext.ToString());
      nGroup = 0;  nControl = 1;

      Get_Window_Object();
      mainWindow.Button_SelectedOption(strSelect, CheckBox_Dome, TreeView_Type);
      nSelectList.Add(2);
      nSelectedCount++;       

      Set_DLL_DBImage("2", nGroup, nControl, true, 0.0);  
    }


    void CheckBox_Dome_Unchecked(object sender, RoutedEventArgs e)
    {
      if (bLoadCheck == true && CheckBox_AllType.IsChecked == true)
      {          
        CheckBox_AllType.IsChecked = false;
      } 

      nGroup = 0;  nControl = 1;
      nSelectedIndex = Get_FindListIndex(2);
      Remove_SelectedOptionList(nSelectedIndex);
      if (CheckBox_AllType.CommandParameter == (object)"false")
      {
        Remove_Button_SelectedOption(nSelectedIndex);
      } 

      Set_DLL_DBImage("2", nGroup, nControl, false, 0.0);   
    }


    void CheckBox_PTZ_Checked(object sender, RoutedEventArgs e)
    {
      CheckBox_AllType.CommandParameter = "true";
      string strSelect = string.Format("[{0}] {1}", TreeView_Type.DataContext.ToString(), CheckBox_PTZ.DataContext.ToString());
      nGroup = 0;  nControl = 2;

      Get_Window_Object();
      mainWindow.Button_SelectedOption(strSelect, CheckBox_PTZ, TreeView_Type);
      nSelectList.Add(3);
      nSelectedCount++;        

      Set_DLL_DBImage("3", nGroup, nControl, true, 0.0);   
    }


    void CheckBox_PTZ_Unchecked(object sender, RoutedEventArgs e)
    {
      if (bLoadCheck == true && CheckBox_AllType.IsChecked == true)
      {          
        CheckBox_AllType.IsChecked = false;
      } 

      nGroup = 0;  nControl = 2;
      nSelectedIndex = Get_FindListIndex(3);
      Remove_SelectedOptionList(nSelectedIndex);
      if (CheckBox_AllType.CommandParameter == (object)"false")
      {
        Remove_Button_SelectedOption(nSelectedIndex);
      } 

      Set_DLL_DBImage("3", nGroup, nControl, false, 0.0);     
    }


    void CheckBox_HDSDI_Checked(object sender, RoutedEventArgs e)
    {
      CheckBox_AllType.CommandParameter = "true";
      string strSelect = string.Format("[{0}] {1}", TreeView_Type.DataContext.ToString(), CheckBox_HDSDI.DataContext.ToString());
      nGroup = 0;  nControl = 3;

      Get_Window_Object();
      mainWindow.Button_SelectedOption(strSelect, CheckBox_HDSDI, TreeView_Type);
      nSelectList.Add(4); 
      nSelectedCount++;      

      Set_DLL_DBImage("4", nGroup, nControl, true, 0.0);  
    }


    void CheckBox_HDSDI_Unchecked(object sender, RoutedEventArgs e)
    {
      if (bLoadCheck == true && CheckBox_AllType.IsChecked == true)
      {          
        CheckBox_AllType.IsChecked = false;
      } 

      nGroup = 0;  nControl = 3;
      nSelectedIndex = Get_FindListIndex(4);
      Remove_SelectedOptionList(nSelectedIndex);
      if (CheckBox_AllType.CommandParameter == (object)"false")
      {
        Remove_Button_SelectedOption(nSelectedIndex);
      } 

      Set_DLL_DBImage("4", nGroup, nControl, false, 0.0);  
    }


    void CheckBox_UTP_Checked(object sender, RoutedEventArgs e)
    {
      CheckBox_AllType.CommandParameter = "true";
      string strSelect = string.Format("[{0}] {1}", TreeView_Type.DataContext.ToString(), CheckBox_UTP.DataContext.ToString());
      nGroup = 0;  nControl = 4;

      Get_Window_Object();
      mainWindow.Button_SelectedOption(strSelect, CheckBox_UTP, TreeView_Type);
      nSelectList.Add(5);
      nSelectedCount++;       

      Set_DLL_DBImage("5", nGroup, nControl, true, 0.0); 
    }


    void CheckBox_UTP_Unchecked(object sender, RoutedEventArgs e)
    {
      if (bLoadCheck == true && CheckBox_AllType.IsChecked == true)
      {          
        CheckBox_AllType.IsChecked = false;
      } 

      nGroup = 0;  nControl = 4;
      nSelectedIndex = Get_FindListIndex(5);
      Remove_SelectedOptionList(nSelectedIndex);
      if (CheckBox_AllType.CommandParameter == (object)"false")
      {
        Remove_Button_SelectedOption(nSelectedIndex);
      } 

      Set_DLL_DBImage("5", nGroup, nControl, false, 0.0);  
    }


    void CheckBox_Thermal_Checked(object sender, RoutedEventArgs e)
    {
      CheckBox_AllType.CommandParameter = "true";
      string strSelect = string.Format("[{0}] {1}", TreeView_Type.DataContext.ToString(), CheckBox_Thermal.DataContext.ToString());
      nGroup = 0;  nControl = 5;

      Get_Window_Object();
      mainWindow.Button_SelectedOption(strSelect, CheckBox_Thermal, TreeView_Type);
      nSelectList.Add(6);
      nSelectedCount++;       

      Set_DLL_DBImage("6", nGroup, nControl, true, 0.0);  
    }


    void CheckBox_Thermal_Unchecked(object sender, RoutedEventArgs e)
    {
      if (bLoadCheck == true && CheckBox_AllType.IsChecked == true)
      {          
        CheckBox_AllType.IsChecked = false;
      } 

      nGroup = 0;  nControl = 5;
      nSelectedIndex = Get_FindListIndex(6);
      Remove_SelectedOptionList(nSelectedIndex);
      if (CheckBox_AllType.CommandParameter == (object)"false")
      {
        Remove_Button_SelectedOption(nSelectedIndex);
      } 

      Set_DLL_DBImage("6", nGroup, nControl, false, 0.0); 
    }


    /// <summary>
    /// Same scheme as the type all box, applied to the day/night group: IR, SW and No use codes 7,
    /// 8 and 9 with controls 0 to 2.
    /// </summary>
    void CheckBox_DN_All_Click(object sender, RoutedEventArgs e)
    {        
      if (CheckBox_DN_All.IsChecked == true)
      {
        CheckBox_DN_All.CommandParameter = "true";
        CheckBox_IR.IsChecked = true;
        CheckBox_SW.IsChecked = true;
        CheckBox_No.IsChecked = true;
      } 
      else
      {
        CheckBox_DN_All.CommandParameter = "false";
        CheckBox_IR.IsChecked = false;
        CheckBox_SW.IsChecked = false;
        CheckBox_No.IsChecked = false;
      } 
    }


    void CheckBox_IR_Click(object sender, RoutedEventArgs e)
    {        
      if (CheckBox_IR.IsChecked == false)
      {
        Call_Remove_SelectedOption(); 
      }
    }


    void CheckBox_SW_Click(object sender, RoutedEventArgs e)
    {        
      if (CheckBox_SW.IsChecked == false)
      {
        Call_Remove_SelectedOption(); 
      }
    }


    void CheckBox_No_Click(object sender, RoutedEventArgs e)
    {        
      if (CheckBox_No.IsChecked == false)
      {
        Call_Remove_SelectedOption(); 
      }
    }


    /// <summary>
    /// Unlike the type handlers, this one does not call Get_Window_Object first, so mainWindow must
    /// already be set, for example by an earlier Set_DLL_DBImage call. SW and No rely on the same
    /// thing.
    /// </summary>
    void CheckBox_IR_Checked(object sender, RoutedEventArgs e)
    {
      CheckBox_DN_All.CommandParameter = "true";
      string strSelect = string.Format("[{0}] {1}", TreeView_DN.DataContext.ToString(), CheckBox_IR.DataContext.ToString());
      nGroup = 1;  nControl = 0;   

      mainWindow.Button_SelectedOption(strSelect, CheckBox_IR, TreeView_DN);
      nSelectList.Add(7);
      nSelectedCount++;       

      Set_DLL_DBImage("7", nGroup, nControl, true, 0.0);  
    }


    void CheckBox_IR_Unchecked(object sender, RoutedEventArgs e)
    {
      if (bLoadCheck == true && CheckBox_DN_All.IsChecked == true)
      {          
        CheckBox_DN_All.IsChecked = false;
      } 

      nGroup = 1;  nControl = 0;
      nSelectedIndex = Get_FindListIndex(7);
      Remove_SelectedOptionList(nSelectedIndex);
      // Same reference comparison as for the type group, using the "false" literal set in
      // CheckBox_DN_All_Click.
      if (CheckBox_DN_All.CommandParameter == (object)"false")
      {
        Remove_Button_SelectedOption(nSelectedIndex);
      } 

      Set_DLL_DBImage("7", nGroup, nControl, false, 0.0); 
    }


    void CheckBox_SW_Checked(object sender, RoutedEventArgs e)
    {
      CheckBox_DN_All.CommandParameter = "true";
      string strSelect = string.Format("[{0}] {1}", TreeView_DN.DataContext.ToString(), CheckBox_SW.DataContext.ToString());
      nGroup = 1;  nControl = 1; 

      mainWindow.Button_SelectedOption(strSelect, CheckBox_SW, TreeView_DN);
      nSelectList.Add(8);
      nSelectedCount++;       

      Set_DLL_DBImage("8", nGroup, nControl, true, 0.0);  
    }


    void CheckBox_SW_Unchecked(object sender, RoutedEventArgs e)
    {
      if (bLoadCheck == true && CheckBox_DN_All.IsChecked == true)
      {          
        CheckBox_DN_All.IsChecked = false;
      } 

      nGroup = 1;  nControl = 1;
      nSelectedIndex = Get_FindListIndex(8);
      Remove_SelectedOptionList(nSelectedIndex);
      if (CheckBox_DN_All.CommandParameter == (object)"false")
      {
        Remove_Button_SelectedOption(nSelectedIndex);
      } 

      Set_DLL_DBImage("8", nGroup, nControl, false, 0.0);   
    }


    void CheckBox_No_Checked(object sender, RoutedEventArgs e)
    {
      CheckBox_DN_All.CommandParameter = "true";
      string strSelect = string.Format("[{0}] {1}", TreeView_DN.DataContext.ToString(), CheckBox_No.DataContext.ToString());
      nGroup = 1;  nControl = 2; 

      mainWindow.Button_SelectedOption(strSelect, CheckBox_No, TreeView_DN);
      nSelectList.Add(9);
      nSelectedCount++;       

      Set_DLL_DBImage("9", nGroup, nControl, true, 0.0);   
    }


    void CheckBox_No_Unchecked(object sender, RoutedEventArgs e)
    {
      if (bLoadCheck == true && CheckBox_DN_All.IsChecked == true)
      {          
        CheckBox_DN_All.IsChecked = false;
      } 

      nGroup = 1;  nControl = 2; 
      nSelectedIndex = Get_FindListIndex(9);
      Remove_SelectedOptionList(nSelectedIndex);
      if (CheckBox_DN_All.CommandParameter == (object)"false")
      {
        Remove_Button_SelectedOption(nSelectedIndex);
      } 

      Set_DLL_DBImage("9", nGroup, nControl, false, 0.0);  
    }


    /// <summary>
    /// Choosing all-WDR stores the single code 110 but enables both WDR items, "10" as control 0
    /// and "11" as control 1, so one option button stands for both.
    /// </summary>
    void RadioBox_WDR_All_Checked(object sender, RoutedEventArgs e)
    { 
      string strSelect = string.Format("[{0}] {1}", TreeView_WDR.DataContext.ToString(), RadioBox_WDR_All.DataContext.ToString());
      nGroup = 2;

      mainWindow.Button_SelectedOption(strSelect, RadioBox_WDR_All, TreeView_WDR);
      nSelectList.Add(110);
      nSelectedCount++; 

      nControl = 0; 
      Set_DLL_DBImage("10", nGroup, nControl, true, 0.0);

      nControl = 1; 
      Set_DLL_DBImage("11", nGroup, nControl, true, 0.0); 
    }


    /// <summary>
    /// Runs when another radio in the group takes over. WPF clears the other group members before
    /// raising the new radio's Checked event, so Yes or No already reads as checked here.
    /// </summary>
    void RadioBox_WDR_All_Unchecked(object sender, RoutedEventArgs e)
    { 
      nGroup = 2;
      nSelectedIndex = Get_FindListIndex(110);
      Remove_SelectedOptionList(nSelectedIndex); 

      // In that case the all-WDR button is removed at the position code 110 had.
      if (RadioBox_WDR_Yes.IsChecked == true || RadioBox_WDR_No.IsChecked == true)
      {
        Call_Remove_SelectedOption(); 
      }

      // Both items are switched off here; when Yes was chosen, its Checked handler then turns "10"
      // back on.
      nControl = 0; 
      Set_DLL_DBImage("10", nGroup, nControl, false, 0.0);

      nControl = 1; 
      Set_DLL_DBImage("11", nGroup, nControl, false, 0.0);
    }


    /// <summary>
    /// Code 10 for WDR Yes, group 2, control 0. Only item "10" is enabled, unlike the all choice,
    /// which also enables "11".
    /// </summary>
    void RadioBox_WDR_Yes_Checked(object sender, RoutedEventArgs e)
    {
      string strSelect = string.Format("[{0}] {1}", TreeView_WDR.DataContext.ToString(), RadioBox_WDR_Yes.DataContext.ToString());
      nGroup = 2; nControl = 0;

      mainWindow.Button_SelectedOption(strSelect, RadioBox_WDR_Yes, TreeView_WDR);
      nSelectList.Add(10);
      nSelectedCount++; 

      Set_DLL_DBImage("10", nGroup, nControl, true, 0.0);
    }
    #endregion
  }
}
