/*
 * Builds a side-by-side spec comparison for the devices in deviceList, both on screen and as a
 * PDF. On the first Loaded event, each device gets its own column. Its model name and image go
 * into gridModel, and its matched spec values go into gridSpec. Each device's entries are first
 * matched against device 0's ordered labels and categories into tempSpec, and tempSpec then drives
 * both the screen grids and the PDF tables. The Draw_ helpers share the row and column cursors in
 * the Line fields, so calls must stay in order. Button_Print_Click and Button_Save_Click read
 * tempSpec, so Loaded must already have run with a non-empty deviceList.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Microsoft.Win32;
using iTextSharp.text.pdf;
using iTextSharp.text;
using Font = iTextSharp.text.Font;
using Image = iTextSharp.text.Image;
using Grid = System.Windows.Controls.Grid;
using Border = System.Windows.Controls.Border;
using System.Windows.Markup;
using Paragraph = iTextSharp.text.Paragraph;
using WpfDemoControlLibrary;
using System.Windows.Documents;
using PdfDocument = iTextSharp.text.Document;
using PdfParagraph = iTextSharp.text.Paragraph;
using System.Data;





namespace ProductsSelector.App.UserControls
{
    /// <summary>
    /// ucCompareContents.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ucCompareContents : UserControl
    {
 
        #region defeinition variable

        /// <summary>
        /// One list of matched rows per device, at the same index as in deviceList. Loaded fills
        /// it, and the PDF methods read it, so they throw if called before Loaded.
        /// </summary>
        private List<cDeivceSpec>[] tempSpec;
       
        /// <summary>
        /// Must hold at least one entry before Loaded. Device 0 supplies the row order, the
        /// category names and token_lang for every column.
        /// </summary>
        public List<DeviceSpecList> deviceList = new List<DeviceSpecList>();
        public List<string> specFieldList = new List<string>();

        /// <summary>
        /// A fresh column is created per device in Loaded and appended to gridModel; only the most
        /// recent one stays referenced here.
        /// </summary>
        private ColumnDefinition Leftcol;
        /// <summary>
        /// The same as Leftcol but for gridSpec, so both grids gain exactly one column per device.
        /// </summary>
        private ColumnDefinition Leftcol_Spec;

        /// <summary>
        /// nColCount_ is the column of the device being drawn in both grids. It is raised before
        /// drawing, so device 0 lands in column 1 and column 0 stays for labels. nRowCount_ is the
        /// row cursor for the left label cells of gridModel.
        /// </summary>
        public Line gridModel_Line;
        /// <summary>
        /// Row cursor for the device's own cells in gridModel. It is reset to 0 per device, so
        /// every device puts its name in row 0 and its image in row 1.
        /// </summary>
        public Line gridModel_device;

        /// <summary>
        /// Row cursor in gridSpec, reset per device. Left label cells and left bars draw at it
        /// without moving it; right cells, right bars and the accessory cell advance it, so each
        /// left/right pair shares one row.
        /// </summary>
        public Line gridSpec_Line;

        /// <summary>
        /// Counts Loaded events so the grids are built only on the first one; later Loaded events
        /// would otherwise append a second set of columns.
        /// </summary>
        private int nLoadCount = 0;
        private int nForCount = 0;

        /// <summary>
        /// Taken from device 0 in Loaded. The PDF methods compare it to choose which font file the
        /// PDF uses.
        /// </summary>
        public string token_lang = null;

        /// <summary>
        /// A single dialog reused by every save; Button_Save_Click resets its file name, title and
        /// filter each time.
        /// </summary>
        private SaveFileDialog saveDialog = new SaveFileDialog();
        /// <summary>
        /// Folder prefix for the PDF font. Print and Save reset it and append a file name, and the
        /// PDF_Display_ helpers read the result, so they only work after one of those has set it.
        /// </summary>
        private string fontpath = @"C:\Windows\Fonts\";

 
        #endregion

        #region UserControl
        /// <summary>
        /// A struct with a row and a column cursor. Because the fields holding it are fields, not
        /// properties, expressions like gridModel_Line.nColCount_ += 1 change the stored value in
        /// place.
        /// </summary>
        public struct Line
        {
            public int nRowCount_ { get; set; }
            public int nColCount_ { get; set; }
        }

        /// <summary>
        /// Pairs a list of row labels with a list of categories. The constructor keeps the passed
        /// list references, replacing the initial empty lists.
        /// </summary>
        public class orderList
        {
            public List<string> orderConfig = new List<string>();
            public List<string> orderClass = new List<string>();

            public orderList(List<string> orderConfig, List<string> orderClass)
            {
                this.orderConfig = orderConfig;
                this.orderClass = orderClass;
            }
        }

        /// <summary>
        /// Input for one device column. deviceSpec[j] is the value for fieldName[j]: deviceSpec[0]
        /// is the model name shown in the header, and the last entry is the image path. dynamicSpec
        /// and dynamicField are a second parallel pair. orderConfig and orderClass give row labels
        /// and their categories by position. accList feeds the accessory cell.
        /// </summary>
        public class DeviceSpecList
        {
            public List<string> deviceSpec = new List<string>();
            public List<string> fieldName = new List<string>();
            public List<string> dynamicSpec = new List<string>();
            public List<string> dynamicField = new List<string>();
            public List<string> orderConfig = new List<string>();
            public List<string> orderClass = new List<string>();
            public List<string> accList = new List<string>();
            public string token_lang = null;

            /// <summary>
            /// Stores the given references directly, so later changes to the caller's lists show
            /// through.
            /// </summary>
            public DeviceSpecList(List<string> deviceSpec, List<string> fieldName, List<string> dynamicSpec, List<string> dynamicField, List<string> orderConfig, List<string> orderClass, List<string> accList, string token_lang)
            {
                this.deviceSpec = deviceSpec;
                this.fieldName = fieldName;

                this.dynamicSpec = dynamicSpec;
                this.dynamicField = dynamicField;

                this.orderConfig = orderConfig;
                this.orderClass = orderClass;

                this.accList = accList;

                this.token_lang = token_lang;
            }
        }

        /// <summary>
        /// One matched spec row: strCon_ is the row label, strSpec_ the device's value and
        /// strClass_ the category the row belongs to.
        /// </summary>
        private class cDeivceSpec
        {
            public string strCon_ { get; set; }
            public string strSpec_ { get; set; }
            public string strClass_ { get; set; }


            public cDeivceSpec(string str_con, string str_spec, string str_class)
            {
                this.strCon_ = str_con;
                this.strSpec_ = str_spec;
                this.strClass_ = str_class;
            }
        }

        /// <summary>
        /// Makes the executable's folder the working directory before the XAML loads, so relative
        /// file paths opened later resolve from there.
        /// </summary>
        public ucCompareContents()
        {
            string procPath = System.Windows.Forms.Application.StartupPath;
            System.IO.Directory.SetCurrentDirectory(procPath);

            InitializeComponent();
        }

        /// <summary>
        /// Runs on every Loaded event but draws only on the first. deviceList[0] must exist, or
        /// reading token_lang throws.
        /// </summary>
        private void ucMultiSpec_Loaded(object sender, RoutedEventArgs e)
        {
            if (nLoadCount == 0)
            {
                // One result list per device, filled by Set_MiddleClassification or
                // Set_Cam_MiddleClassification through Device_Distinguish.
                tempSpec = new List<cDeivceSpec>[deviceList.Count];

                token_lang = deviceList[0].token_lang;

                for (int i = 0; i < deviceList.Count; i++)
                {
                    tempSpec[i] = new List<cDeivceSpec>();

                    Leftcol = new ColumnDefinition();
                    Leftcol_Spec = new ColumnDefinition();

                    // Appends one column per device to each grid. Together with the extra column
                    // that index 0 adds, this yields the label column plus one column per device.
                    gridModel.ColumnDefinitions.Insert(gridModel.ColumnDefinitions.Count, Leftcol);
                    gridSpec.ColumnDefinitions.Insert(gridSpec.ColumnDefinitions.Count, Leftcol_Spec);
                    // Each device restarts at the top of its own column, so its cells line up
                    // beside the rows that earlier calls created.
                    gridModel_device.nRowCount_ = 0;
                    gridSpec_Line.nRowCount_ = 0;
                    Device_Distinguish(deviceList, i);
                    nForCount += 1;
                }
            }
            nLoadCount += 1;
        }
        #endregion

        #region Display Function

        //Device 기종별 분류 체크
        private void Device_Distinguish(List<DeviceSpecList> device, int index)
        {
            // Characters 1 and 2 of the model name choose the layout. For example, a name like
            // "XRN..." gives "RN" and takes the general layout, while any pair other than RN, RD
            // or PE takes the camera layout, which adds an accessory section. The name must have
            // at least three characters or Substring throws.
            if (device[index].deviceSpec[0].Substring(1, 2).CompareTo("RN") == 0)
            {
                Set_MiddleClassification(device, index);
            }
            else if (device[index].deviceSpec[0].Substring(1, 2).CompareTo("RD") == 0)
            {
                Set_MiddleClassification(device, index);
            }
            else if (device[index].deviceSpec[0].Substring(1, 2).CompareTo("PE") == 0)
            {
                Set_MiddleClassification(device, index);
            }
            else
            {
                Set_Cam_MiddleClassification(device, index);
            }            
        }
        //NVR, RW200(RD), DVR 규격 설정
        private void Set_MiddleClassification(List<DeviceSpecList> device, int index)
        {
            // Moves both column cursors one step right, so the device at index i draws in column i
            // + 1.
            gridModel_Line.nColCount_ += 1;
            gridSpec_Line.nColCount_ += 1;

            #region HTML 부분 - Model Image
            // Only the first device builds the left side. It adds a model row, an extra column and
            // row in each grid, and two empty label cells that sit beside the name and image rows.
            if (index == 0)
            {
                RowDefinition rowModel = new RowDefinition();

                gridModel.RowDefinitions.Insert(gridModel.RowDefinitions.Count, rowModel);

                //규격표 상단
                Draw_Spec_UpThickness();
                //지원모델 상단
                Draw_ModelIamge_UpThickness();

                //지원모델 왼쪽
                Draw_ModelIamge_LeftThickness("");

                //지원모델 왼쪽                
                Draw_ModelIamge_LeftThickness("");
            }

            //지원모델 오른쪽
            Draw_RightThickness(device[index], device[index].deviceSpec[0], index);

            //지원모델 오른쪽2(이미지)
            Draw_RightThickness(device[index], device[index].deviceSpec[device[index].deviceSpec.Count - 1], index);
            #endregion

            #region 1차 구문 - Spec
            // Phase one walks device 0's labels in order and, for each one, records the first
            // matching value from this device. For example, if orderConfig is ["A","B"] and this
            // device only has field "B" at j = 4, tempSpec gets the single entry ("B",
            // deviceSpec[4]). Positions then shift relative to device 0, and phase two turns the
            // shifted rows into "-".
            for (int i = 0; i < device[0].orderClass.Count; i++)
            {
                // The bound is device 0's field count minus one, so the last field is never
                // matched, and the current device must have at least that many fields.
                for (int j = 0; j < device[0].fieldName.Count - 1; j++)
                {
                    if (device[0].orderConfig[i].CompareTo(device[index].fieldName[j]) == 0)
                    {
                        cDeivceSpec temp = new cDeivceSpec(device[0].orderConfig[i], device[index].deviceSpec[j], device[0].orderClass[i]);
                        tempSpec[index].Add(temp);
                        // Only the first field with a matching name is used; later duplicates in
                        // the same list are ignored.
                        break;
                    }

                }

                // Dynamic fields are searched independently. A label found in both lists adds two
                // entries for this device, which shifts the positions compared later.
                for (int j = 0; j < device[index].dynamicSpec.Count; j++)
                {
                    if (device[0].orderConfig[i].CompareTo(device[index].dynamicField[j]) == 0)
                    {
                        // Unlike the fixed match, this reads the current device's own
                        // orderConfig[i] and orderClass[i], so that device needs at least as many
                        // order entries as device 0.
                        cDeivceSpec temp = new cDeivceSpec(device[index].orderConfig[i], device[index].dynamicSpec[j], device[index].orderClass[i]);
                        tempSpec[index].Add(temp);
                        System.Diagnostics.Debug.Print("Test > " + device[index].dynamicField[j]);
                        break;
                    }
                }
            }
            #endregion

            #region 2차 구문 - Spec (Classification은 기종 무관하므로 device[0]의 Classification)
            // The first category bar is always drawn from device 0's first entry, which must
            // exist. That entry gives only its category: the loop below starts at 1, so its value
            // is never shown.
            Draw_BarLeftThickness(tempSpec[0][0].strClass_);
            // The left bar leaves the row cursor alone and the right bar advances it, so the two
            // halves fill a single row.
            Draw_BarRightThickness();
            // Rows are compared by position. Entry i of this device is shown beside entry i of
            // device 0 only when both carry the same label; otherwise "-" fills the cell, also past
            // the end of a device with fewer entries. Rows and categories always follow device 0.
            for (int i = 1; i < tempSpec[0].Count; i++)
            {
                //사양 카테고리 변경 감지
                if (tempSpec[0][i - 1].strClass_ != tempSpec[0][i].strClass_)
                {
                    // A bar row is inserted each time device 0's category changes between
                    // neighbouring entries; a change back to an earlier category draws that bar
                    // again.
                    Draw_BarLeftThickness(tempSpec[0][i].strClass_);
                    Draw_BarRightThickness();
                }

                //라인별 규격 비교
                if (i < tempSpec[index].Count && tempSpec[0][i].strCon_ == tempSpec[index][i].strCon_)
                {
                    // The left label keeps the cursor and the value cell below advances it, so
                    // both occupy the same row.
                    Draw_Spec_LeftThickness(tempSpec[0][i].strCon_);
                    Draw_Spec_RightThickness(tempSpec[index][i].strSpec_);
                }
                else
                {
                    // No label is drawn here, only a "-" value cell, but the row cursor still
                    // advances so later rows stay aligned.
                    Draw_Spec_RightThickness("-");
                }
            }
            #endregion
        }

        //Camera 규격 설정
        private void Set_Cam_MiddleClassification(List<DeviceSpecList> device, int index)
        {
            // The same column step as the general layout; header and phase one below follow the
            // same steps, apart from the dynamic-field exclusions.
            gridModel_Line.nColCount_ += 1;
            gridSpec_Line.nColCount_ += 1;

            #region HTML 부분 - Model Image
            // The same first-device header build as Set_MiddleClassification: one model row, one
            // extra column and row per grid, and two empty label cells.
            if (index == 0)
            {
                RowDefinition rowModel = new RowDefinition();

                gridModel.RowDefinitions.Insert(gridModel.RowDefinitions.Count, rowModel);



                //규격표 상단
                Draw_Spec_UpThickness();
                //지원모델 상단
                Draw_ModelIamge_UpThickness();

                //지원모델 왼쪽
                Draw_ModelIamge_LeftThickness("");

                //지원모델 왼쪽                
                Draw_ModelIamge_LeftThickness("");


            }

            //지원모델 오른쪽
            Draw_RightThickness(device[index], device[index].deviceSpec[0], index);

            //지원모델 오른쪽2(이미지)
            Draw_RightThickness(device[index], device[index].deviceSpec[device[index].deviceSpec.Count - 1], index);
            #endregion
            #region 1차 구문 - Spec
            // Phase one, identical to the general layout for fixed fields: device 0's label order,
            // first match wins, last field excluded.
            for (int i = 0; i < device[0].orderClass.Count; i++)
            {
                for (int j = 0; j < device[0].fieldName.Count - 1; j++)
                {
                    if (device[0].orderConfig[i].CompareTo(device[index].fieldName[j]) == 0)
                    {
                        cDeivceSpec temp = new cDeivceSpec(device[0].orderConfig[i], device[index].deviceSpec[j], device[0].orderClass[i]);
                        tempSpec[index].Add(temp);
                        break;
                    }

                }

                for (int j = 0; j < device[index].dynamicSpec.Count; j++)
                {
                    // Dynamic fields equal to the translated "Focal Length" or "Optical Zoom
                    // Ratio" are never recorded. The empty branch and the continue both move on to
                    // the next j without matching.
                    if (device[index].dynamicField[j] == MultilingualOperation.GetTransText("Focal Length"))
                    {
                    }
                    else if (device[index].dynamicField[j] == MultilingualOperation.GetTransText("Optical Zoom Ratio"))
                    {
                        continue;
                    }
                    else if (device[0].orderConfig[i].CompareTo(device[index].dynamicField[j]) == 0)
                    {
                        // As in the general layout, this uses the current device's own
                        // orderConfig[i] and orderClass[i] for the recorded entry.
                        cDeivceSpec temp = new cDeivceSpec(device[index].orderConfig[i], device[index].dynamicSpec[j], device[index].orderClass[i]);
                        tempSpec[index].Add(temp);
                        System.Diagnostics.Debug.Print("Test > " + device[index].dynamicField[j]);
                        break;
                    }
                }
            }
            #endregion

            #region 2차 구문 - Spec (Classification은 기종 무관하므로 device[0]의 Classification)
            // The first bar comes from device 0's first entry, whose value, as in the general
            // layout, is not shown.
            Draw_BarLeftThickness(tempSpec[0][0].strClass_);
            Draw_BarRightThickness();
            int iACC = 0;
            for (int i = 1; i < tempSpec[0].Count; i++)
            {
                //사양 카테고리 변경 감지
                if (tempSpec[0][i - 1].strClass_ != tempSpec[0][i].strClass_)
                {
                    // When the category changes to the translated "ETC", that entry is skipped
                    // whole: no bar, label or value, and the cursor stays put. Later entries in
                    // the same ETC run see no category change and are drawn.
                    if (tempSpec[0][i].strClass_ == MultilingualOperation.GetTransText("ETC"))
                    {
                        continue;
                    }
                    Draw_BarLeftThickness(tempSpec[0][i].strClass_);
                    Draw_BarRightThickness();
                }

                //라인별 규격 비교
                if (i < tempSpec[index].Count && tempSpec[0][i].strCon_ == tempSpec[index][i].strCon_)
                {
                    Draw_Spec_LeftThickness(tempSpec[0][i].strCon_);
                    Draw_Spec_RightThickness(tempSpec[index][i].strSpec_);
                }
                else
                {
                    Draw_Spec_RightThickness("-");
                }
            }
            // A closing section follows the compared rows. It draws the bar for device 0's
            // second-to-last category, the second-to-last label and this device's accessory list.
            // Both order lists need at least two entries.
            Draw_BarLeftThickness(device[0].orderClass[device[0].orderClass.Count - 2]);
            Draw_BarRightThickness();
            int count = device[0].orderConfig.Count;
            Draw_Spec_LeftThickness(device[0].orderConfig[count - 2]);
            // The accessory cell advances the row cursor, completing the row that the label above
            // started.
            Draw_Acc_RightThickness(index);
            #endregion
        }

        #region Model Image
        /// <summary>
        /// Adds one column and one row to gridModel. It is called once, for the first device.
        /// </summary>
        private void Draw_ModelIamge_UpThickness()
        {
            RowDefinition row = new RowDefinition();
            ColumnDefinition column = new ColumnDefinition();

            gridModel.ColumnDefinitions.Add(column);
            gridModel.RowDefinitions.Add(row);
        }

        /// <summary>
        /// Draws a grey label cell in column 0 at the gridModel_Line cursor and advances that
        /// cursor. Here it is called only with empty text, as spacers beside the name and image.
        /// </summary>
        private void Draw_ModelIamge_LeftThickness(string strText)
        {
            TextBlock textBlock = new TextBlock();
            Border borderBlock = new Border();
            Thickness thickness = new Thickness();

            textBlock.FontWeight = FontWeights.Bold;
            textBlock.FontSize = 12;
            textBlock.Text = strText;
            textBlock.TextAlignment = TextAlignment.Left;
            textBlock.TextWrapping = TextWrapping.WrapWithOverflow;
            textBlock.VerticalAlignment = VerticalAlignment.Center;
            textBlock.FontFamily = new FontFamily("Arial");
            textBlock.Margin = new Thickness(15, 5, 5, 5);

            borderBlock.BorderThickness = new Thickness(0.5);
            thickness.Bottom = 0.5;
            thickness.Top = 0.5;
            thickness.Right = 0.5;
            thickness.Left = 0.5;
            borderBlock.BorderThickness = thickness;
            borderBlock.BorderBrush = Brushes.Black;
            borderBlock.Background = Brushes.WhiteSmoke;

            // The border gets no column, so it stays in the default column 0, under the text.
            Grid.SetColumn(textBlock, 0);
            Grid.SetRow(textBlock, gridModel_Line.nRowCount_);

            Grid.SetRow(borderBlock, gridModel_Line.nRowCount_);

            // The border is added before the text so the text is drawn on top of it.
            gridModel.Children.Add(borderBlock);
            gridModel.Children.Add(textBlock);
            gridModel_Line.nRowCount_ += 1;
        }

        /// <summary>
        /// Draws one device cell in gridModel at the device's column and its own row cursor. The
        /// text starts with "Image" → image cell, otherwise → centred text. strText needs at least
        /// five characters or Substring throws.
        /// </summary>
        private void Draw_RightThickness(DeviceSpecList device, string strText, int index)
        {
            TextBlock textBlock = new TextBlock();
            Border borderBlock = new Border();
            Thickness thickness = new Thickness();
            System.Windows.Controls.Image image = new System.Windows.Controls.Image();

            thickness.Bottom = 0.5;
            thickness.Top = 0.5;
            thickness.Right = 0.5;
            borderBlock.BorderThickness = thickness;
            borderBlock.BorderBrush = Brushes.Black;
            borderBlock.Background = Brushes.White;

            if (strText.Substring(0, 5) == "Image")
            {
                // The image path is always the device's last deviceSpec entry prefixed with "..\",
                // whatever strText holds.
                string ImagePath = @"..\" + device.deviceSpec[device.deviceSpec.Count - 1];
                image.Width = 70;
                image.Stretch = System.Windows.Media.Stretch.Fill;
                image.Source = new BitmapImage(new Uri(ImagePath, UriKind.RelativeOrAbsolute));

                // The cell keeps top, right and bottom borders only; the left edge comes from the
                // neighbouring cell's right border.
                thickness.Top = 0.5;

                borderBlock.BorderThickness = new Thickness(0.5);

                borderBlock.BorderThickness = thickness;
                borderBlock.BorderBrush = Brushes.Black;
            }
            else
            {
                textBlock.Text = strText;
                textBlock.FontSize = 12;
                textBlock.TextAlignment = TextAlignment.Center;
                textBlock.TextWrapping = TextWrapping.WrapWithOverflow;
                textBlock.VerticalAlignment = VerticalAlignment.Center;
                textBlock.FontFamily = new FontFamily("Arial");
                textBlock.Margin = new Thickness(15, 5, 5, 5);
            }

            // The text block and the image share the same cell; whichever was not filled stays
            // empty.
            Grid.SetColumn(textBlock, gridModel_Line.nColCount_);
            Grid.SetRow(textBlock, gridModel_device.nRowCount_);

            Grid.SetColumn(image, gridModel_Line.nColCount_);
            Grid.SetRow(image, gridModel_device.nRowCount_);

            Grid.SetColumn(borderBlock, gridModel_Line.nColCount_);
            Grid.SetRow(borderBlock, gridModel_device.nRowCount_);

            // All three elements are added in both branches, then the device row cursor moves down
            // one.
            gridModel.Children.Add(borderBlock);
            gridModel.Children.Add(textBlock);
            gridModel.Children.Add(image);
            gridModel_device.nRowCount_ += 1;
        }

        #endregion

        #region Spec
        /// <summary>
        /// Adds one column and one row to gridSpec; it is called once, for the first device.
        /// </summary>
        private void Draw_Spec_UpThickness()
        {
            RowDefinition row = new RowDefinition();
            ColumnDefinition column = new ColumnDefinition();

            gridSpec.ColumnDefinitions.Add(column);
            gridSpec.RowDefinitions.Add(row);
        }


        //ACC Pro List Draw
        private void Draw_Acc_RightThickness(int index)
        {
            // Starts as null so that an empty accList leaves it null and the check below can
            // substitute "-".
            string acc = null;
            RowDefinition row = new RowDefinition();
            TextBlock textBlock = new TextBlock();
            Border borderBlock = new Border();
            Thickness thickness = new Thickness();

            thickness.Bottom = 0.5;
            thickness.Top = 0.5;
            thickness.Right = 0.5;
            thickness.Left = 0.5;
            borderBlock.BorderThickness = thickness;
            borderBlock.BorderBrush = Brushes.Black;
            borderBlock.Background = Brushes.White;

            // Each item goes on its own line, and every item but the last gets a trailing comma.
            // For example, ["A","B"] gives "\nA,\nB".
            for (int i = 0; i < deviceList[index].accList.Count; i++)
            {
                if (i == deviceList[index].accList.Count - 1)
                {
                    acc += "\n" + deviceList[index].accList[i];
                }
                else
                {
                    acc += "\n" + deviceList[index].accList[i] + ",";
                }
            }
            if (acc==null)
            {
                acc = "-";
            }

            textBlock.Text = acc;
            textBlock.FontSize = 11;
            textBlock.TextAlignment = TextAlignment.Left;
            textBlock.TextWrapping = TextWrapping.WrapWithOverflow;
            textBlock.VerticalAlignment = VerticalAlignment.Center;
            textBlock.FontFamily = new FontFamily("Arial");
            textBlock.Margin = new Thickness(15, 5, 8, 5);

            // Placed at the device's column and the current row, then the cursor advances, closing
            // the row started by the label.
            Grid.SetColumn(textBlock, gridSpec_Line.nColCount_);
            Grid.SetRow(textBlock, gridSpec_Line.nRowCount_);

            Grid.SetColumn(borderBlock, gridSpec_Line.nColCount_);
            Grid.SetRow(borderBlock, gridSpec_Line.nRowCount_);

            gridSpec.Children.Add(borderBlock);
            gridSpec.Children.Add(textBlock);
            gridSpec_Line.nRowCount_ += 1;
        }

        /// <summary>
        /// Draws one value cell at the device's column. Together with the right bar and the
        /// accessory cell, it is one of the steps that move the spec row cursor down.
        /// </summary>
        private void Draw_Spec_RightThickness(string strText)
        {
            RowDefinition row = new RowDefinition();
            TextBlock textBlock = new TextBlock();
            Border borderBlock = new Border();
            Thickness thickness = new Thickness();

            thickness.Bottom = 0.5;
            thickness.Top = 0.5;
            thickness.Right = 0.5;
            borderBlock.BorderThickness = thickness;
            borderBlock.BorderBrush = Brushes.Black;
            borderBlock.Background = Brushes.White;

            textBlock.Text = strText;
            textBlock.FontSize = 11;
            textBlock.TextAlignment = TextAlignment.Left;
            textBlock.TextWrapping = TextWrapping.WrapWithOverflow;
            textBlock.VerticalAlignment = VerticalAlignment.Center;
            textBlock.FontFamily = new FontFamily("Arial");
            textBlock.Margin = new Thickness(15, 5, 8, 5);

            // The position comes from the shared cursor, so the matching label drawn just before
            // lands in the same row.
            Grid.SetColumn(textBlock, gridSpec_Line.nColCount_);
            Grid.SetRow(textBlock, gridSpec_Line.nRowCount_);

            Grid.SetColumn(borderBlock, gridSpec_Line.nColCount_);
            Grid.SetRow(borderBlock, gridSpec_Line.nRowCount_);
            gridSpec.Children.Add(borderBlock);
            gridSpec.Children.Add(textBlock);
            gridSpec_Line.nRowCount_ += 1;
        }


        /// <summary>
        /// Draws a grey label cell in column 0 without moving the row cursor. Null or empty text
        /// draws nothing and adds no row.
        /// </summary>
        private void Draw_Spec_LeftThickness(string strText)
        {
            if (strText != null && strText != "")
            {
                RowDefinition row = new RowDefinition();
                TextBlock textBlock = new TextBlock();
                Border borderBlock = new Border();
                Thickness thickness = new Thickness();

                textBlock.Text = strText;
                textBlock.FontSize = 11;
                textBlock.TextAlignment = TextAlignment.Left;
                textBlock.TextWrapping = TextWrapping.WrapWithOverflow;
                textBlock.VerticalAlignment = VerticalAlignment.Center;
                textBlock.FontFamily = new FontFamily("Arial");

                // Needs at least two characters. A label starting with "Ac" gets 10 top and 20
                // bottom margin instead of 5 and 5.
                if (strText.Substring(0, 2) == "Ac")
                {
                    textBlock.Margin = new Thickness(15, 10, 5, 20);
                }
                else
                {
                    textBlock.Margin = new Thickness(15, 5, 5, 5);
                }

                borderBlock.BorderThickness = new Thickness(0.5);
                thickness.Bottom = 0.5;
                thickness.Top = 0.5;
                thickness.Right = 0.5;
                thickness.Left = 0.5;
                borderBlock.BorderThickness = thickness;
                borderBlock.BorderBrush = Brushes.Black;
                borderBlock.Background = Brushes.WhiteSmoke;

                // Each drawn label appends one more row definition to gridSpec.
                gridSpec.RowDefinitions.Insert(gridSpec.RowDefinitions.Count, row);

                // The label always goes in column 0; the border has no column set, so it also
                // stays in column 0.
                Grid.SetColumn(textBlock, 0);
                Grid.SetRow(textBlock, gridSpec_Line.nRowCount_);

                Grid.SetRow(borderBlock, gridSpec_Line.nRowCount_);
                gridSpec.Children.Add(borderBlock);
                gridSpec.Children.Add(textBlock);
            }
        }

        /// <summary>
        /// Draws the grey category cell in column 0 without moving the cursor or adding a row
        /// definition. Null or empty text draws nothing, but the right bar still follows.
        /// </summary>
        private void Draw_BarLeftThickness(string strText)
        {
            if (strText != null && strText != "")
            {
                RowDefinition row = new RowDefinition();
                TextBlock textBlock = new TextBlock();
                Border borderBlock = new Border();
                Thickness thickness = new Thickness();

                textBlock.Text = strText;
                textBlock.FontSize = 11;
                textBlock.FontFamily = new FontFamily("Arial");
                textBlock.Margin = new Thickness(5, 5, 5, 5);
                textBlock.FontWeight = FontWeights.Bold;

                // Top, left and bottom borders only, so it joins the right bar into one band.
                thickness.Bottom = 0.5;
                thickness.Left = 0.5;
                thickness.Top = 0.5;
                borderBlock.BorderThickness = new Thickness(0.5);
                borderBlock.BorderThickness = thickness;
                borderBlock.BorderBrush = Brushes.Black;
                borderBlock.Background = Brushes.LightGray;

                Grid.SetColumn(textBlock, 0);
                Grid.SetRow(textBlock, gridSpec_Line.nRowCount_);

                Grid.SetRow(borderBlock, gridSpec_Line.nRowCount_);

                gridSpec.Children.Add(borderBlock);
                gridSpec.Children.Add(textBlock);
            }
        }

        /// <summary>
        /// The grey right half of a category bar in the device's column. It is always drawn and
        /// always advances the row cursor.
        /// </summary>
        private void Draw_BarRightThickness()
        {
            RowDefinition row = new RowDefinition();
            Border borderBlock = new Border();
            Thickness thickness = new Thickness();

            thickness.Bottom = 0.5;
            thickness.Top = 0.5;
            thickness.Right = 0.5;
            borderBlock.BorderThickness = thickness;
            borderBlock.BorderBrush = Brushes.Black;
            borderBlock.Background = Brushes.LightGray;

            Grid.SetColumn(borderBlock, gridSpec_Line.nColCount_);
            Grid.SetRow(borderBlock, gridSpec_Line.nRowCount_);

            gridSpec.Children.Add(borderBlock);
            gridSpec_Line.nRowCount_ += 1;
        }

        #endregion

        #endregion
        #region Control

        /// <summary>
        /// Writes the comparison to ~temp.pdf in the executable folder, passes it to the shell's
        /// printto verb for the chosen printer, then deletes it. Any exception deletes the temp file,
        /// unless the print handler still holds it, and shows its message.
        /// </summary>
        public void Button_Print_Click()
        {
            try
            {
                // Reset on every call so the font file name is not appended again to an earlier
                // path.
                fontpath = @"C:\Windows\Fonts\";
                string fontname = null;
                using RegistryKey Keys = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows NT\\CurrentVersion\\Fonts");

                // Registers the gulim collection from the Fonts folder next to the system folder
                // with FontFactory; the PDF fonts below are still created straight from fontpath.
                string FontPath = Environment.GetFolderPath(Environment.SpecialFolder.System) + @"\..\Fonts\gulim.ttc";
                FontFactory.Register(FontPath);

                // The font depends on the language. The first label selects face 1 of the gulim
                // collection (", 1" picks the face inside the .ttc). An English UI or no
                // token_lang selects Arial. Otherwise the registry Fonts entry for the default UI
                // font name plus " (TrueType)" is looked up and its file name appended; a missing
                // entry appends an empty string.
                if (token_lang=="한국어")
                {
                    fontname = "gulim";
                    fontpath = fontpath + fontname + ".ttc, 1";
                }
                else if (MultilingualOperation.Language == "English" || token_lang == null)
                {
                    fontname = "arial";
                    fontpath = fontpath + fontname + ".ttf";
                }
                else
                {
                    fontname = System.Drawing.SystemFonts.DefaultFont.Name + " (TrueType)";
                    fontname = (string)Keys.GetValue((fontname), string.Empty);
                    fontpath = fontpath + fontname;
                }


                PdfDocument document = new PdfDocument();
                Rectangle pageSize = document.PageSize;
                // A4 page with margins of 10 left and right and 20 top and bottom.
                document.SetPageSize(PageSize.A4);
                document.SetMargins(10f, 10f, 20f, 20f);

                // Path.Combine gets a single, already-joined string, so the file is ~temp.pdf in
                // the executable folder, opened exclusively while it is written.
                string filename2 = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath + @"\~temp.pdf");
                using FileStream fs = new FileStream(filename2, FileMode.Create, FileAccess.Write, FileShare.None);
                PdfWriter pdfWriter = PdfWriter.GetInstance(document, fs);

                document.Open();

                // A one-column table holding the centred title, with its borders coloured white.
                PdfPTable headTable = new PdfPTable(1);

                BaseFont normalFont = BaseFont.CreateFont(fontpath, BaseFont.IDENTITY_H, true);
                Font headcellFont = new Font(normalFont, 15f);

                PdfPCell headcell = new PdfPCell(new Paragraph(new Chunk("[Contoso Vision] Network Product Selector - Result", headcellFont)));
                headcell.HorizontalAlignment = Element.ALIGN_CENTER;
                headcell.VerticalAlignment = Element.ALIGN_MIDDLE;
                headcell.BorderColor = iTextSharp.text.BaseColor.White;
                // The border flags are added together to select the top, left and right edges.
                headcell.Border = iTextSharp.text.Rectangle.TOP_BORDER + iTextSharp.text.Rectangle.LEFT_BORDER + iTextSharp.text.Rectangle.RIGHT_BORDER;
                headTable.AddCell(headcell);

                document.Add(headTable);



                // A borderless cell at least 25 high acts as spacing under the title.
                PdfPTable headTable2 = new PdfPTable(1);

                PdfPCell head2cell = new PdfPCell();
                head2cell.MinimumHeight = 25;
                head2cell.Border = 0;

                headTable2.AddCell(head2cell);

                document.Add(headTable2);



                // Devices plus one label column. Cells fill left to right and wrap every
                // deviceList.Count + 1 cells, so every row below must add exactly that many cells
                // or a full-width bar.
                PdfPTable nestedTable = new PdfPTable(deviceList.Count + 1);
                for (int i = 0; i < deviceList.Count; i++)
                {
                     // The header row starts with an empty label cell, then each device's model
                     // name.
                     if (i == 0)
                        {
                            nestedTable.AddCell(PDF_Display_LeftSpec(""));
                        }
                    
                    BaseFont normalFont2 = BaseFont.CreateFont(fontpath, BaseFont.IDENTITY_H, true);
                    Font mediumCellFont = new Font(normalFont2, 11f);

                    PdfPCell nextPostHeaderFrstCell = new PdfPCell(new Paragraph(new Chunk(deviceList[i].deviceSpec[0], mediumCellFont)));
                    nextPostHeaderFrstCell.HorizontalAlignment = Element.ALIGN_CENTER;
                    nextPostHeaderFrstCell.VerticalAlignment = Element.ALIGN_MIDDLE;

                    nestedTable.AddCell(nextPostHeaderFrstCell);
                }
                // The image row, also led by an empty label cell. Each image is the device's last
                // deviceSpec entry under the executable folder, scaled to 70 by 70; a missing file
                // throws and lands in the catch below.
                for (int i = 0; i < deviceList.Count; i++)
                {
                    string imagePath = System.Windows.Forms.Application.StartupPath + @"\" + deviceList[i].deviceSpec[deviceList[i].deviceSpec.Count - 1];
                    Image jpg = Image.GetInstance(imagePath);
                    jpg.Alignment = Image.TEXTWRAP;
                    jpg.ScaleAbsolute(70f, 70f);
                    PdfPCell cella = new PdfPCell();
                    cella.AddElement(jpg);
                    cella.HorizontalAlignment = Element.ALIGN_CENTER;
                    cella.VerticalAlignment = Element.ALIGN_MIDDLE;

                    if (i == 0)
                    {
                        nestedTable.AddCell(PDF_Display_LeftSpec(""));
                    }
                    nestedTable.AddCell(cella);
                }

                //카테고리 기준으로 그리기
                nestedTable.AddCell(PDF_Display_BarSpec(tempSpec[0][0].strClass_, deviceList.Count + 1));

                // Rows follow device 0's entries by position; a device whose entry j is missing or
                // carries another label shows "-", as on screen. Labels and categories come from
                // device 0 only, and an entry where the category changes to ETC is left out of the
                // row for every device.
                for (int j = 1; j < tempSpec[0].Count; j++)
                {
                    // For each row j, device 0's pass adds the optional full-width bar and the
                    // label, then every device adds one value cell. For example, with two devices
                    // a row is label, value 0, value 1: three cells, matching the column count.
                    for (int i = 0; i < deviceList.Count; i++)
                    {
                        if (i == 0)
                        {
                            if (tempSpec[0][j - 1].strClass_ != tempSpec[0][j].strClass_)
                            {
                                if (tempSpec[0][j].strClass_ == MultilingualOperation.GetTransText("ETC"))
                                {
                                    break;
                                }
                                // i is 0 here, so the bar and label always come from device 0.
                                nestedTable.AddCell(PDF_Display_BarSpec(tempSpec[i][j].strClass_, deviceList.Count + 1));
                            }
                            nestedTable.AddCell(PDF_Display_LeftSpec(tempSpec[i][j].strCon_));

                        }
                        // Device 0 is compared with itself, so its own value is always shown.
                        nestedTable.AddCell(PDF_Display_RightSpec(j < tempSpec[i].Count && tempSpec[i][j].strCon_ == tempSpec[0][j].strCon_ ? tempSpec[i][j].strSpec_ : "-"));

                    }

                }
                document.Add(nestedTable);

                // Closing the document finishes the PDF before the file is handed to the print
                // handler.
                document.Close();



                System.Windows.Forms.PrintDialog dialog = new System.Windows.Forms.PrintDialog();
                try
                {


                    // Only OK prints and only Cancel returns early; any other result leaves the
                    // temp file in place.
                    System.Windows.Forms.DialogResult dr = dialog.ShowDialog();


                    if (dr == System.Windows.Forms.DialogResult.OK)
                    {
                        ProcessStartInfo info = new ProcessStartInfo(filename2);
                        Process p = new Process();
                        p.StartInfo.CreateNoWindow = true;
                        // The file goes through the shell's printto verb, so printing relies on
                        // the program registered for .pdf offering that verb.
                        p.StartInfo.Verb = "printto";
                        p.StartInfo.UseShellExecute = true;
                        // The printer name, quoted, is passed as the argument to the printto verb handler.
                        p.StartInfo.Arguments = "\"" + dialog.PrinterSettings.PrinterName + "\"";
                        p.StartInfo.FileName = filename2;
                        p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;


                        p.Start();
                        // Waits at most 12000 ms for the handler, then asks its main window to
                        // close and releases the process handle before deleting the file.
                        p.WaitForExit(12000);
                        p.CloseMainWindow();
                        p.Close();

                        File.Delete(filename2);
                    }
                    else if (dr == System.Windows.Forms.DialogResult.Cancel)
                    {
                        File.Delete(filename2);

                        return;
                    }
                }
                finally
                {
                    // The dialog is disposed whether printing happened, was cancelled or threw.
                    if (dialog != null) dialog.Dispose();
                }
            }
            catch (Exception ex)
            {
                // The same temp path as above, rebuilt here because the earlier variable is out of
                // scope in the catch.
                string filename = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath + @"\~temp.pdf");

                // The print handler may still hold the file; it is then left for the next print.
                try { File.Delete(filename); } catch (IOException) { }

                MessageBox.Show(ex.Message);

            }
        }


        /// <summary>
        /// Same layout as Button_Print_Click, written to a file the user picks. Failures are shown
        /// in a message box.
        /// </summary>
        public void Button_Save_Click()
        {
            try
            {
                // Kept so the working directory can be restored after the save dialog and the
                // write.
                string procPath = System.Windows.Forms.Application.StartupPath;

                // Default file name, title and PDF-only filter are set again on the shared dialog
                // each time.
                saveDialog.FileName = "Contoso_Multi_Specification.pdf";
                saveDialog.Title = "Save As";
                saveDialog.Filter = "PDF Documents (*.pdf)|*.pdf";

                // Same font choice as Button_Print_Click, minus the FontFactory registration; it
                // must run before any PDF_Display_ helper.
                fontpath = @"C:\Windows\Fonts\";
                string fontname = null;
                using RegistryKey Keys = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows NT\\CurrentVersion\\Fonts");

                if (token_lang == "한국어")
                {
                    fontname = "gulim";
                    fontpath = fontpath + fontname + ".ttc, 1";
                }
                else if (MultilingualOperation.Language == "English" || token_lang == null)
                {
                    fontname = "arial";
                    fontpath = fontpath + fontname + ".ttf";
                }
                else
                {
                    fontname = System.Drawing.SystemFonts.DefaultFont.Name + " (TrueType)";
                    fontname = (string)Keys.GetValue((fontname), string.Empty);
                    fontpath = fontpath + fontname;
                }

                // The WPF dialog returns a nullable bool; only true writes the file, so cancelling
                // does nothing.
                if (saveDialog.ShowDialog() == true)
                {
                    PdfDocument document = new PdfDocument();
                    Rectangle pageSize = document.PageSize;
                    document.SetPageSize(PageSize.A4);
                    document.SetMargins(10f, 10f, 20f, 20f);

                    using FileStream saveStream = new FileStream(saveDialog.FileName, FileMode.Create);
                    PdfWriter pdfWriter = PdfWriter.GetInstance(document, saveStream);
                    document.Open();

                    PdfPTable headTable = new PdfPTable(1);

                    BaseFont normalFont = BaseFont.CreateFont(fontpath, BaseFont.IDENTITY_H, true);
                    Font headcellFont = new Font(normalFont, 15f);

                    PdfPCell headcell = new PdfPCell(new Paragraph(new Chunk("[Contoso Vision] Network Product Selector - Result", headcellFont)));
                    headcell.HorizontalAlignment = Element.ALIGN_CENTER;
                    headcell.VerticalAlignment = Element.ALIGN_MIDDLE;
                    headcell.BorderColor = iTextSharp.text.BaseColor.White;
                    headcell.Border = iTextSharp.text.Rectangle.TOP_BORDER + iTextSharp.text.Rectangle.LEFT_BORDER + iTextSharp.text.Rectangle.RIGHT_BORDER;
                    headTable.AddCell(headcell);

                    document.Add(headTable);



                    PdfPTable headTable2 = new PdfPTable(1);

                    PdfPCell head2cell = new PdfPCell();
                    head2cell.MinimumHeight = 25;
                    head2cell.Border = 0;

                    headTable2.AddCell(head2cell);

                    document.Add(headTable2);



                    // Same table as the print path: a label column plus one column per device,
                    // then name row, image row and category rows.
                    PdfPTable nestedTable = new PdfPTable(deviceList.Count + 1);
                    for (int i = 0; i < deviceList.Count; i++)
                    {
                        if (i == 0)
                        {
                            nestedTable.AddCell(PDF_Display_LeftSpec(""));
                        }

                        BaseFont normalFont2 = BaseFont.CreateFont(fontpath, BaseFont.IDENTITY_H, true);
                        Font mediumCellFont = new Font(normalFont2, 11f);

                        PdfPCell nextPostHeaderFrstCell = new PdfPCell(new Paragraph(new Chunk(deviceList[i].deviceSpec[0], mediumCellFont)));
                        nextPostHeaderFrstCell.HorizontalAlignment = Element.ALIGN_CENTER;
                        nextPostHeaderFrstCell.VerticalAlignment = Element.ALIGN_MIDDLE;

                        nestedTable.AddCell(nextPostHeaderFrstCell);
                    }

                    for (int i = 0; i < deviceList.Count; i++)
                    {
                        string imagePath = System.Windows.Forms.Application.StartupPath + @"\" + deviceList[i].deviceSpec[deviceList[i].deviceSpec.Count - 1];
                        Image jpg = Image.GetInstance(imagePath);
                        jpg.Alignment = Image.TEXTWRAP;
                        jpg.ScaleAbsolute(70f, 70f);
                        PdfPCell cella = new PdfPCell();
                        cella.AddElement(jpg);
                        cella.HorizontalAlignment = Element.ALIGN_CENTER;
                        cella.VerticalAlignment = Element.ALIGN_MIDDLE;

                        if (i == 0)
                        {
                            nestedTable.AddCell(PDF_Display_LeftSpec(""));
                        }
                        nestedTable.AddCell(cella);
                    }

                    //카테고리 기준으로 그리기
                    nestedTable.AddCell(PDF_Display_BarSpec(tempSpec[0][0].strClass_, deviceList.Count + 1));



                    // Same row rules as the print path: device 0 supplies labels and bars, each
                    // device adds a value or "-", and the first entry of an ETC run adds no cells
                    // at all.
                    for (int j = 1; j < tempSpec[0].Count; j++)
                    {
                        for (int i = 0; i < deviceList.Count; i++)
                        {
                            if (i == 0)
                            {
                                if (tempSpec[0][j - 1].strClass_ != tempSpec[0][j].strClass_)
                                {
                                    if (tempSpec[0][j].strClass_ == MultilingualOperation.GetTransText("ETC"))
                                    {
                                        break;
                                    }
                                    nestedTable.AddCell(PDF_Display_BarSpec(tempSpec[i][j].strClass_, deviceList.Count + 1));
                                }
                                nestedTable.AddCell(PDF_Display_LeftSpec(tempSpec[i][j].strCon_));
                            }
                            nestedTable.AddCell(PDF_Display_RightSpec(j < tempSpec[i].Count && tempSpec[i][j].strCon_ == tempSpec[0][j].strCon_ ? tempSpec[i][j].strSpec_ : "-"));

                        }


                    }
                    document.Add(nestedTable);

                    document.Close();

                    // Puts the working directory back to the executable folder after the dialog
                    // and the write.
                    System.IO.Directory.SetCurrentDirectory(procPath);
                }
            }
            catch (Exception ex)
            {
                // The message goes to the debug output and to a message box; nothing is rethrown.
                System.Diagnostics.Debug.Print(ex.Message);
                MessageBox.Show(ex.Message);
            }
        }

        //리스트 표시용 회색 바
        private PdfPCell PDF_Display_BarSpec(string strText, int cellCount)
        {
            // A new base font is created from fontpath on each call, so fontpath must already be
            // set by Print or Save.
            BaseFont normalFont = BaseFont.CreateFont(fontpath, BaseFont.IDENTITY_H, true);
            Font mediumCellFont = new Font(normalFont, 9);

            PdfPCell headCell = new PdfPCell(new Paragraph(new Chunk(strText, mediumCellFont)));

            // Callers pass the device count plus one, so the bar fills a whole table row on its
            // own.
            headCell.Colspan = cellCount;

            headCell.BackgroundColor = iTextSharp.text.BaseColor.Gray;

            headCell.VerticalAlignment = Element.ALIGN_MIDDLE;

            return headCell;
        }

        private PdfPCell PDF_Display_LeftSpec(string strText)
        {
            // Four leading spaces indent the label inside its cell.
            strText = "    " + strText;

            BaseFont normalFont = BaseFont.CreateFont(fontpath, BaseFont.IDENTITY_H, true);
            Font mediumCellFont = new Font(normalFont, 8);


            PdfPCell headCell = new PdfPCell(new Paragraph(new Chunk(strText, mediumCellFont)));

            headCell.Colspan = 1;

            // Label cells take one column with a light grey background; value cells use the
            // default background.
            headCell.BackgroundColor = iTextSharp.text.BaseColor.LightGray;

            headCell.VerticalAlignment = Element.ALIGN_MIDDLE;

            return headCell;
        }

        private PdfPCell PDF_Display_RightSpec(string strText)
        {
            // The same four-space indent and 8-point font as the label cells, so labels and values
            // line up.
            strText = "    " + strText;

            BaseFont normalFont = BaseFont.CreateFont(fontpath, BaseFont.IDENTITY_H, true);
            Font mediumCellFont = new Font(normalFont, 8);

            PdfPCell headCell = new PdfPCell(new Paragraph(new Chunk(strText, mediumCellFont)));

            headCell.VerticalAlignment = Element.ALIGN_MIDDLE;

            return headCell;
        }

        #endregion

    }
}
