/*
 * Builds a two-column spec sheet for one product in a WPF window and exports the same rows to PDF,
 * either saved to a chosen file or printed through a temporary file. Callers fill the public lists
 * before the window loads. On Loaded the last deviceSpec entry is shown as the device image, and
 * the model name picks the layout routine. Set_MiddleClassification and
 * SW_NVR_MiddleClassification add rows to gridSpec through the Draw_ helpers, which share the
 * nCount row counter, and they record each row in tempSpec. The PDF handlers later replay tempSpec
 * into an iTextSharp table, using fontpath, which they set before calling the PDF_Display_ cell
 * builders.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Microsoft.Win32;
using iTextSharp.text;
using iTextSharp.text.pdf;

using System.Diagnostics;

using System.Windows.Threading;
using System.Windows.Media.Effects;

namespace ProductsSelector.App
{
    public partial class SingleSpec : Window
    {
        /// <summary>
        /// Second grid column, created once in the constructor. The layout routines insert it after
        /// Draw_UpThickness has added column 0, so labels sit in column 0 and values in column 1.
        /// </summary>
        System.Windows.Controls.ColumnDefinition Leftcol;

        /// <summary>
        /// Index of the grid row being filled. Draw_LeftThickness and Draw_BarThickness add a row
        /// and advance it, while the right-side and image helpers reuse it, so each value must be
        /// drawn right after its label. Row 0 is the header from Draw_UpThickness.
        /// </summary>
        int nCount = 0 ;
        
        /// <summary>
        /// Spec values, index-aligned with fieldName. The last entry is an image path: Loaded shows
        /// it, and both PDF handlers load it as the logo relative to the startup folder.
        /// </summary>
        public List<string> deviceSpec = new List<string>(); //디바이스스펙 리스트
        /// <summary>
        /// Spec labels matching deviceSpec by index. The layout loops read indexes 1 to Count - 2,
        /// so the first and last entries never become rows.
        /// </summary>
        public List<string> fieldName = new List<string>(); //메인 스펙목록 리스트
        
        /// <summary>
        /// Values paired by index with dynamicField; Set_MiddleClassification walks this list's
        /// length.
        /// </summary>
        public List<string> dynamicSpec = new List<string>(); //동적 디바이스스펙 리스트
        public List<string> dynamicField = new List<string>(); //동적 메인 스펙목록 리스트

        /// <summary>
        /// Configured label order. Set_MiddleClassification reads it with the same index as
        /// orderClass, so it must be at least as long as orderClass.
        /// </summary>
        public List<string> orderConfig = new List<string>(); //설정순서에 맞는 스펙 리스트
        /// <summary>
        /// Section name for each orderConfig entry. Element 0 heads the grid, and for cameras with
        /// accessories the second-to-last entry titles the accessory section, so that case needs at
        /// least two entries.
        /// </summary>
        public List<string> orderClass = new List<string>(); //설정순서에 맞는 스펙 리스트

        /// <summary>
        /// Handed to ucAccessories and dumped to the debug output on Loaded; the PDF handlers read
        /// only its count.
        /// </summary>
        public List<string> accList = new List<string>(); //소모품 리스트
        /// <summary>
        /// Accessory codes drawn as label-plus-picture rows at the end of Set_MiddleClassification.
        /// Each code also names its image file, Images\&lt;code&gt;.png.
        /// </summary>
        public List<string> accConfigList = new List<string>(); //소모품 리스트(사업관리자)

        /// <summary>
        /// Rows in display order. Set_MiddleClassification and SW_NVR_MiddleClassification fill this
        /// list, and nothing clears it. Both PDF handlers read it and index element 0, so they need at least one entry here.
        /// </summary>
        List<cDeivceSpec> tempSpec = new List<cDeivceSpec>(); //설정순서에 맞는 스펙 리스트(임시변수)
        /// <summary>
        /// True only when Device_Distinguish falls through to the camera case. It adds a section
        /// bar before the accessory rows.
        /// </summary>
        bool bCheckCam = false;

        /// <summary>
        /// One dialog reused by every save; its FileName is reset before each ShowDialog.
        /// </summary>
        SaveFileDialog saveDialog = new SaveFileDialog(); //파일 닫을 시 사용

        /// <summary>
        /// Font file path shared with the PDF_Display_ helpers, which build their fonts from it.
        /// Each PDF handler rebuilds it before any cell is made.
        /// </summary>
        string fontpath = @"C:\Windows\Fonts\";

        /// <summary>
        /// Language name compared against a Korean literal to pick the gulim font. A null value is
        /// treated the same as English.
        /// </summary>
        public string token_lang = null;
        public SingleSpec()
        {

            // Makes the executable's folder the current directory so relative file paths such as
            // Images\<code>.png resolve there.
            string path = System.Windows.Forms.Application.StartupPath; //현재 실행 프로그램의 경로
            Directory.SetCurrentDirectory(path); // 응용 프로그램 시작 경로로 설정

            Leftcol = new System.Windows.Controls.ColumnDefinition();
            
            this.InitializeComponent();
        }

        /// <summary>
        /// Preview (tunnelling) event, so the window closes on the press itself, before any Click
        /// handling.
        /// </summary>
        private void Button_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Close();
        }

        private void Border_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Lets the user move the window by dragging this border.
            DragMove();
        }
        private void ucPopupSingleSpec_Loaded(object sender, RoutedEventArgs e)
        {
            // Lists accList entries with their index for debugging only; nothing here changes
            // state.
            System.Diagnostics.Debug.Print("=============================================="); //debug print
            for (int i = 0; i < accList.Count; i++)
            {
                System.Diagnostics.Debug.Print(i.ToString() + " // " + accList[i]); //debug print
            }

            // deviceSpec must hold at least one entry; an empty list throws here before any row is
            // drawn.
            String strImg = deviceSpec[deviceSpec.Count - 1];
            
            Image_Device.Source = new BitmapImage(new Uri(strImg, UriKind.RelativeOrAbsolute));
            
            // Chooses and runs the layout, which appends rows to gridSpec and fills tempSpec, so
            // it must run once and only after the public lists are set.
            Device_Distinguish(Text_ModelName.Text); //디바이스구분
            
        }

        //그리드 칸과 행을 만듦 - 첫 번째 행
        void Draw_UpThickness(string strText)
        {
            // Header row: adds the first column and first row to gridSpec. The bold title lands in
            // row 0, column 0 because no Grid position is set on it.
            RowDefinition Uprow0 = new RowDefinition();
            ColumnDefinition Upcol0 = new ColumnDefinition();

            TextBlock textUp0 = new TextBlock();

            textUp0.Text = strText; // <TextBlock>The Text String</TextBlock> equiv            
            textUp0.Margin = new Thickness(5, 5, 5, 5); 
            textUp0.FontWeight = FontWeights.Bold;
            textUp0.FontFamily = new System.Windows.Media.FontFamily("Arial");
            
            // Cells without their own background, such as the header and section bars, show this
            // gray.
            gridSpec.Background = Brushes.LightGray;

            gridSpec.ColumnDefinitions.Add(Upcol0);
            gridSpec.RowDefinitions.Add(Uprow0);
            
            gridSpec.Children.Add(textUp0);
        }

        //기능 LEFT
        void Draw_LeftThickness(string strText)
        {
            // Advances to a new row before adding it, so the first label after the header lands in
            // row 1.
            nCount++;
            RowDefinition Uprow0 = new RowDefinition();
            ColumnDefinition Upcol0 = new ColumnDefinition();

            TextBlock textUp0 = new TextBlock();
            Border border0 = new Border();

            Thickness m;
            m = new Thickness();

            textUp0.Text = strText; // <TextBlock>The Text String</TextBlock> equiv
            textUp0.TextAlignment = System.Windows.TextAlignment.Left;
            textUp0.TextWrapping = TextWrapping.WrapWithOverflow;
            textUp0.VerticalAlignment = System.Windows.VerticalAlignment.Center;
            textUp0.FontFamily = new System.Windows.Media.FontFamily("Arial");
            textUp0.Margin = new Thickness(15, 5, 5, 5);

            // Labels starting with "Acc" get 50 units above and below, making a tall row. Strings
            // shorter than three characters skip the check and keep the default margin set above.
            if (strText.Length >= 3)
            {
                if (strText.Substring(0, 3) == "Acc")
                {
                    textUp0.Margin = new Thickness(15, 50, 5, 50);
                }
                else
                {
                    textUp0.Margin = new Thickness(15, 5, 5, 5);
                }
            }
            border0.BorderThickness = new Thickness(0.5);
            m.Bottom = 0.5;
            m.Top = 0.5;
            m.Right = 0.5;
            m.Left = 0.5;
            // The border ends with 0.5 on all four sides, framing the label cell. It is added
            // before the text so the text draws over it.
            border0.BorderThickness = m;
            
            border0.BorderBrush = Brushes.Black;
            border0.Background = Brushes.WhiteSmoke;

            
            // Appending at Count keeps RowDefinitions in step with nCount: after the header and n
            // labels or bars there are n + 1 rows, and nCount is n.
            gridSpec.RowDefinitions.Insert(gridSpec.RowDefinitions.Count, Uprow0);
           
            
            

            Grid.SetColumn(textUp0, 0);
            Grid.SetRow(textUp0, nCount);
            Grid.SetRow(border0, nCount);
            gridSpec.Children.Add(border0);
            gridSpec.Children.Add(textUp0);
        }

        //기능 Right
        void Draw_RightThickness(string strText)
        {
            RowDefinition Uprow0 = new RowDefinition();
            ColumnDefinition Upcol0 = new ColumnDefinition();

            TextBlock rText0 = new TextBlock();
            Border rBorder0 = new Border();
            
            Thickness rm;
            // No left edge is set, since the label border in column 0 already draws the shared
            // line at 0.5.
            rm = new Thickness();
            rm.Bottom = 0.5;
            rm.Top = 0.5;
            rm.Right = 0.5;




            rBorder0.BorderThickness = rm;

            rBorder0.BorderBrush = Brushes.Black;
            rBorder0.Background = Brushes.White;
            rText0.Text = strText; // <TextBlock>The Text String</TextBlock> equiv
            rText0.TextAlignment = System.Windows.TextAlignment.Left;
            rText0.TextWrapping = TextWrapping.WrapWithOverflow;
            rText0.VerticalAlignment = System.Windows.VerticalAlignment.Center;
            rText0.FontFamily = new System.Windows.Media.FontFamily("Arial");

            rText0.Margin = new Thickness(15, 5, 8, 5);
            
            // Placed in the row that nCount last pointed to, so it pairs with the label just drawn
            // and adds no row.
            Grid.SetColumn(rText0, 1);
            Grid.SetRow(rText0, nCount);
            Grid.SetColumn(rBorder0, 1);
            Grid.SetRow(rBorder0, nCount);
            gridSpec.Children.Add(rBorder0);
            gridSpec.Children.Add(rText0);
        }
        
        //액세서리 이미지 
        void Draw_AccImage_RightThickness()
        {
            // The accessory user control gets accList and fills column 1 of the current row.
            ucAccessories popUcAcc = new ucAccessories(accList);

            Grid.SetColumn(popUcAcc, 1);
            Grid.SetRow(popUcAcc, nCount);
            gridSpec.Children.Add(popUcAcc);
                   
           

        }

        //행바 
        void Draw_BarThickness(string strText)
        {
            // Section bar: takes a new row like a label, but the title stays in column 0 and its
            // border keeps only a 0.5 left edge.
            nCount++;
            RowDefinition Uprow0 = new RowDefinition();

            TextBlock rText0 = new TextBlock();
            Border rBorder0 = new Border();

            Thickness Bm;
            Bm = new Thickness();

            Bm.Left = 0.5;

            rText0.Text = strText; // <TextBlock>The Text String</TextBlock> equiv
            rText0.FontFamily = new System.Windows.Media.FontFamily("Arial");

            rText0.Margin = new Thickness(5, 5, 5, 5); 
            rText0.FontWeight = FontWeights.Bold;
            rBorder0.BorderThickness = new Thickness(0.5);
            rBorder0.BorderThickness = Bm;

            rBorder0.BorderBrush = Brushes.Black;
            gridSpec.RowDefinitions.Insert(gridSpec.RowDefinitions.Count, Uprow0);
            Grid.SetRow(rText0, nCount);
            Grid.SetRow(rBorder0, nCount);
            gridSpec.Children.Add(rBorder0);
            gridSpec.Children.Add(rText0);
        }

        void Draw_RightAccessoriesImage(string strText) //우측이미지
        {
            RowDefinition Uprow0 = new RowDefinition();
            ColumnDefinition Upcol0 = new ColumnDefinition();

            System.Windows.Controls.Image rImage0 = new System.Windows.Controls.Image();
            // Fill stretches the picture over the whole cell, ignoring its aspect ratio.
            rImage0.Stretch = Stretch.Fill;

            // Relative paths such as Images\<code>.png are accepted because the Uri kind is
            // RelativeOrAbsolute.
            rImage0.Source = new BitmapImage(new Uri(strText, UriKind.RelativeOrAbsolute));
       

            Border rBorder0 = new Border();
            Thickness Bm0;
            Bm0 = new Thickness();

            Bm0.Left = 0.5;
            Bm0.Top = 0.6;
            Bm0.Right = 0.5;
            Bm0.Bottom = 0.2;
            rBorder0.BorderThickness = Bm0;

            rBorder0.BorderBrush = Brushes.Black;
            rBorder0.Background = Brushes.White;

            // Column 1 of the current row, beside the label that Set_MiddleClassification just
            // drew.
            Grid.SetColumn(rBorder0, 1);
            Grid.SetRow(rBorder0, nCount);

            Grid.SetColumn(rImage0, 1);
            Grid.SetRow(rImage0, nCount);
           
            
            gridSpec.Children.Add(rBorder0);
            gridSpec.Children.Add(rImage0);
        }

        //선택한 제품에 따라 스펙시트 형식 분별
        void Device_Distinguish(string device)
        {
            // An exact match for one software product name takes the fixed layout. All other names
            // are told apart by their second and third characters, which Substring(1, 2) needs to
            // exist, so a name shorter than three characters throws. For example, a name whose
            // characters at indexes 1 and 2 are "RD" takes the DVR branch.
            if (device.CompareTo("NET-i ware") == 0)
            {
                bCheckCam = false;
                SW_NVR_MiddleClassification();
            }
            else if (device.Substring(1, 2).CompareTo("RN") == 0)
            {
                bCheckCam = false;
                Set_MiddleClassification(); //하드웨어 NVR
            }
            else if (device.Substring(1, 2).CompareTo("RD") == 0)
            {
                bCheckCam = false;
                Set_MiddleClassification();  // DVR
            }
            else if (device.Substring(1, 2).CompareTo("PE") == 0)
            {
                bCheckCam = false;
                Set_MiddleClassification(); // 인코더 
            }
            else
            {
                // Any other name counts as a camera. Only this flag differs, since all four
                // hardware branches call Set_MiddleClassification.
                bCheckCam = true;
                Set_MiddleClassification(); // 나머지 싹다 캠
            }
        }

        //==========================================================================================================================
        //소프트웨어 NVR 
        void SW_NVR_MiddleClassification()
        {
            // Fixed layout: a DEVICE header, then rows taken straight from fieldName and
            // deviceSpec without using the order lists.
            Draw_UpThickness("DEVICE");
            gridSpec.ColumnDefinitions.Insert(gridSpec.ColumnDefinitions.Count, Leftcol);
            // Indexes run from 1 to Count - 2. For example, six labels give rows for 1 to 4: rows
            // 1 and 2 go under DEVICE, a PERFORMANCE bar comes before 3, and rows 3 and 4 go under
            // PERFORMANCE. deviceSpec must cover the same indexes.
            for (int i = 1; i < fieldName.Count - 1; i++)
            {
                if (i == 3)
                {
                    Draw_BarThickness("PERFORMANCE");
                    
                    

                }
                Draw_LeftThickness(fieldName[i]);
                Draw_RightThickness(deviceSpec[i]);
                // Mirrors the on-screen split so the PDF handlers produce the same section bars
                // from tempSpec.
                tempSpec.Add(new cDeivceSpec(fieldName[i], deviceSpec[i], i < 3 ? "DEVICE" : "PERFORMANCE"));
            }
        }

        //하드웨어 NVR
        void HW_NVR_MiddleClassification()
        {
            // Draws the static rows, then each dynamic pair except the last entry of dynamicField.
            // Nothing is added to tempSpec, so the PDF handlers do not see these rows.
            Draw_UpThickness("DEVICE");
            gridSpec.ColumnDefinitions.Insert(gridSpec.ColumnDefinitions.Count, Leftcol);
            for (int i = 1; i < fieldName.Count - 1; i++)
            {
                Draw_LeftThickness(fieldName[i]);
                Draw_RightThickness(deviceSpec[i]);
            }

            for (int i = 0; i < dynamicField.Count - 1; i++)
            {
                Draw_LeftThickness(dynamicField[i]);
                Draw_RightThickness(dynamicSpec[i]);
            }


        }

        //DVR
        void DVR_MiddleClassification()
        {
            // Same steps as HW_NVR_MiddleClassification: static rows 1 to Count - 2, then dynamic
            // pairs 0 to dynamicField.Count - 2, with nothing recorded in tempSpec.
            Draw_UpThickness("DEVICE");
            gridSpec.ColumnDefinitions.Insert(gridSpec.ColumnDefinitions.Count, Leftcol);
            for (int i = 1; i < fieldName.Count - 1; i++)
            {
                Draw_LeftThickness(fieldName[i]);
                Draw_RightThickness(deviceSpec[i]);
            }

            for (int i = 0; i < dynamicField.Count - 1; i++)
            {
                Draw_LeftThickness(dynamicField[i]);
                Draw_RightThickness(dynamicSpec[i]);
            }

        }

        
        
        
        //Set대분류 
        void Set_MiddleClassification()
        {
            // The header text is the first configured section name, so orderClass must not be
            // empty.
            Draw_UpThickness(orderClass[0]);
            gridSpec.ColumnDefinitions.Insert(gridSpec.ColumnDefinitions.Count, Leftcol);

            //순서대로 분류
            for (int i = 0; i < orderClass.Count; i++)
            {
                // Searches the static labels for the configured one. The first match wins, and its
                // value comes from the same index in deviceSpec.
                for (int j = 1; j < fieldName.Count - 1; j++)
                {
                    if (orderConfig[i].CompareTo(fieldName[j]) == 0) //값이 같을 때
                    {
                        cDeivceSpec tSpec = new cDeivceSpec(orderConfig[i], deviceSpec[j], orderClass[i]);
                        tempSpec.Add(tSpec);
                        break;
                    }
                }
                // Dynamic fields are searched from index 0 after the static ones, so one
                // configured name can add two entries when both lists hold it. dynamicField is
                // indexed over dynamicSpec's range and must be at least as long. Focal Length and
                // Optical Zoom Ratio, compared in translated form, are never taken from this list.
                for (int j = 0; j < dynamicSpec.Count; j++)
                {
                    
                    if (dynamicField[j] == MultilingualOperation.GetTransText("Focal Length"))
                    {
                        continue;
                    }
                    else if (dynamicField[j] == MultilingualOperation.GetTransText("Optical Zoom Ratio"))
                    {
                        continue;
                    }
                    else if (orderConfig[i].CompareTo(dynamicField[j]) == 0)
                    {
                        cDeivceSpec tSpec = new cDeivceSpec(orderConfig[i], dynamicSpec[j], orderClass[i]);
                        tempSpec.Add(tSpec);
                        break;
                    }
                }
            }


            // tempSpec must hold at least one entry here, else indexing throws. The first row is
            // drawn without a bar because the header already names its section.
            Draw_LeftThickness(tempSpec[0].strCon_);
            Draw_RightThickness(tempSpec[0].strSpec_);

            for (int i = 1; i < tempSpec.Count; i++)
            {
                // A bar is drawn only where the section changes between neighbours. The continue
                // also skips the row itself: for sections A, A, ETC, ETC, the rows drawn are A, A
                // and the second ETC row, with no bar before it.
                if (tempSpec[i - 1].strClass_ != tempSpec[i].strClass_)
                {
                    if (tempSpec[i].strClass_ == MultilingualOperation.GetTransText("ETC"))
                    {
                        continue;
                    }
                    else
                    {
                        Draw_BarThickness(tempSpec[i].strClass_);
                    }
                }
                Draw_LeftThickness(tempSpec[i].strCon_);
                Draw_RightThickness(tempSpec[i].strSpec_);
            }


            // 20151020 소모품 커넥터 항목도 넣어라 하네여 예엣
            if (accConfigList.Count != 0)
            {
                if (bCheckCam)
                {
                    // Titles the accessory block with the second-to-last configured section name.
                    // Non-cameras get no bar, so their accessory rows follow the last spec row
                    // directly.
                    Draw_BarThickness(orderClass[orderClass.Count - 2]);
                }
                string ImgPath = null;
                for (int i = 0; i < accConfigList.Count; i++)
                {
                    string strResult = null;
                    string strtemp = accConfigList[i];
                    string temp = accConfigList[i];

                    // The label is the code minus its prefix: three characters when it starts with
                    // D or E, two otherwise. For example, "Dab" followed by a name yields the
                    // name, and so does "Ab" followed by a name. An empty code throws at
                    // Substring(0, 1).
                    if (strtemp.Substring(0, 1) == "D" || strtemp.Substring(0, 1) == "E")
                    { strResult = temp.Substring(3); }
                    else
                    { strResult = temp.Substring(2); }

                    // The stripped text is translated before display, while the image path uses
                    // the full code.
                    Draw_LeftThickness(MultilingualOperation.GetTransText(strResult));
                    ImgPath = @"Images\" + accConfigList[i] + ".png";
                    Draw_RightAccessoriesImage(ImgPath);
                }
            }
        }
        


        //====================================================================================================================================================
        //======================================================PDF==================================================       
        #region PDF출력

        //PDF버튼

        private void Button_Print_Click(object sender, RoutedEventArgs e)
        {
            FileStream fileStream = null;
            try
            {
                // fontpath is reset to the folder on each click, because the branches below append
                // a file name to it and a second click would otherwise append twice.
                fontpath = @"C:\Windows\Fonts\"; // Fonts Folder Path Add
                string StrFontName = null; // Language Fonts

                fontpath = @"C:\Windows\Fonts\";
                // FontKeys is read only in the last branch, where it maps a font's display name to
                // its file name.
                RegistryKey CurrentLocalMachine = Microsoft.Win32.Registry.LocalMachine;
                using RegistryKey FontKeys = CurrentLocalMachine.OpenSubKey("Software\\Microsoft\\Windows NT\\CurrentVersion\\Fonts");
                string pathtoArial = Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\..\\Fonts\\gulim.ttc";
                // Registers the gulim collection with FontFactory; the cells below build their
                // fonts from fontpath instead.
                iTextSharp.text.FontFactory.Register(pathtoArial);

                if (token_lang == "한국어")
                {
                    StrFontName = "gulim";
                    // The ", 1" suffix selects face 1 of the .ttc collection, counting from 0.
                    fontpath = fontpath + StrFontName + ".ttc, 1";
                    

               
                    
                }
                else
                {
                    if ((MultilingualOperation.Language == "English") || token_lang == null)
                    {
                        StrFontName = "arial";
                        fontpath = fontpath + StrFontName + ".ttf";
                    }
                    else
                    {
                         StrFontName = System.Drawing.SystemFonts.DefaultFont.Name + " (TrueType)";
                        // The registry value named after the default UI font plus " (TrueType)"
                        // gives its file name. When the value is absent, the empty default leaves
                        // fontpath as the bare folder, and font creation below fails into the
                        // catch.
                        StrFontName = (string)FontKeys.GetValue(StrFontName, string.Empty);
                        fontpath = fontpath + StrFontName;
                    }
                }

                Document doc = new Document();
                var ps = doc.PageSize;
                doc.SetPageSize(PageSize.A4);
                // A4 page with 10-unit left and right margins and 20-unit top and bottom margins.
                doc.SetMargins(10, 10, 20, 20);

                String strPath;
                // Fixed temp name in the startup folder. FileMode.Create replaces a file left by
                // an earlier run, and FileShare.None keeps others out while it is written.
                strPath = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath + @"\~temp.pdf");
                fileStream = new FileStream(strPath, FileMode.Create, FileAccess.Write, FileShare.None);
                PdfWriter _writer = PdfWriter.GetInstance(doc, fileStream);

                doc.Open();

                // Four columns: the title spans all four, then the logo takes one and the model
                // name three, filling the second row.
                PdfPTable tb = new PdfPTable(4);


                // IDENTITY_H encoding with the font embedded, so any glyph the chosen font has,
                // including non-Latin labels, can be written.
                BaseFont font = BaseFont.CreateFont(fontpath, BaseFont.IDENTITY_H, true);


                // Create Font
                iTextSharp.text.Font f15 = new iTextSharp.text.Font(font, 15f);

                PdfPCell cell6 = new PdfPCell(new Paragraph(new Chunk("[Quavilor Velnelor] Network Product Selector - Result", f15)));
                cell6.HorizontalAlignment = 1;
                cell6.VerticalAlignment = 5;
                cell6.Colspan = 4;
                
                cell6.BorderColor = iTextSharp.text.BaseColor.White;
                cell6.Border = PdfPCell.TOP_BORDER | PdfPCell.LEFT_BORDER | PdfPCell.RIGHT_BORDER;
                tb.AddCell(cell6);


                //로고와 모델명



                //로고==========================

                string ImgLogo = System.Windows.Forms.Application.StartupPath + @"\" + deviceSpec[deviceSpec.Count - 1];
                // Same image that Loaded showed, resolved under the startup folder; a missing file
                // throws into the catch.
                iTextSharp.text.Image image = iTextSharp.text.Image.GetInstance(ImgLogo);
                image.Alignment = 4;
                // Fixed 80 by 80 size, whatever the source's proportions.
                image.ScaleAbsolute(80, 80);

                PdfPCell gridImg = new PdfPCell();
                gridImg.AddElement(image);
                gridImg.HorizontalAlignment = 1;
                gridImg.VerticalAlignment = 5;
                gridImg.BorderColor = iTextSharp.text.BaseColor.White;
                gridImg.Border = PdfPCell.NO_BORDER;

                //여기까지=========================================



                BaseFont font18 = BaseFont.CreateFont(fontpath, BaseFont.IDENTITY_H, true);


                // Create Font
                iTextSharp.text.Font f18 = new iTextSharp.text.Font(font18, 12f);

                PdfPCell cell18 = new PdfPCell(new Paragraph(new Chunk(Text_ModelName.Text, f18)));
                cell18.Colspan = 3;
                cell18.VerticalAlignment = 5;
                
                cell18.BorderColor = iTextSharp.text.BaseColor.White;
                cell18.Border = PdfPCell.NO_BORDER;



                tb.AddCell(gridImg);
                tb.AddCell(cell18);





                doc.Add(tb);

                // One empty borderless cell acts as a spacer between the heading table and the
                // spec table.
                PdfPTable tb2 = new PdfPTable(1);

                PdfPCell _cell34 = new PdfPCell();

                _cell34.Border = PdfPCell.NO_BORDER;

                tb2.AddCell(_cell34);

                doc.Add(tb2);

                



                // Three columns: bar cells span 3, labels take 1 and values 2, so each bar or spec
                // row fills exactly one table row.
                PdfPTable tb1 = new PdfPTable(3);

                // Replays tempSpec with the same section rule as the grid, except that the first
                // entry gets its own section bar here.
                tb1.AddCell(PDF_Display_BarSpec(tempSpec[0].strClass_));
                tb1.AddCell(PDF_Display_LeftSpec(tempSpec[0].strCon_));
                tb1.AddCell(PDF_Display_RightSpec(tempSpec[0].strSpec_));

                for (int i = 1; i < tempSpec.Count; i++)
                {
                    // As on screen, the first entry of an ETC run is dropped along with its bar,
                    // and later ETC entries follow without a bar.
                    if (tempSpec[i - 1].strClass_ != tempSpec[i].strClass_)
                    {
                        if (tempSpec[i].strClass_ == MultilingualOperation.GetTransText("ETC"))
                        {
                            continue;
                        }
                        else
                        {
                            tb1.AddCell(PDF_Display_BarSpec(tempSpec[i].strClass_));
                        }
                    }
                    tb1.AddCell(PDF_Display_LeftSpec(tempSpec[i].strCon_));
                    tb1.AddCell(PDF_Display_RightSpec(tempSpec[i].strSpec_));

                    
                }

                
                if (bCheckCam && accList.Count != 0)
                {
                    PdfPTable _tb = new PdfPTable(accList.Count + 1);
                }

                doc.Add(tb1);


                // Closing the document finishes the PDF, so the file is complete before it is
                // handed to the printer.
                doc.Close();



                System.Windows.Forms.PrintDialog dialog = new System.Windows.Forms.PrintDialog();
                try
                {
                    System.Windows.Forms.DialogResult result = dialog.ShowDialog();

                    if (result == System.Windows.Forms.DialogResult.OK)
                    {
                        //Test step2 start-------                                                                         
                        ProcessStartInfo Info = new ProcessStartInfo(strPath);
                        Process p = new Process();
                        p.StartInfo.CreateNoWindow = true;

                        // Printing goes through the shell "printto" verb of whatever program handles
                        // .pdf files. The chosen printer's name, quoted, is passed as its argument.
                        p.StartInfo.Verb = "printto";
                        p.StartInfo.UseShellExecute = true;
                        p.StartInfo.Arguments = "\"" + dialog.PrinterSettings.PrinterName + "\"";
                        p.StartInfo.FileName = strPath;

                        p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;

                        p.Start();

                        // Waits up to 12000 ms for the handler, then closes it. If the handler
                        // still holds the file, File.Delete throws and the outer catch retries the
                        // delete.
                        p.WaitForExit(12000);
                        p.CloseMainWindow();
                        p.Close();

                        File.Delete(strPath);
                        //Test step2 end---------
                    }
                    else if (result == System.Windows.Forms.DialogResult.Cancel)
                    {
                        // Cancel removes the temp file without printing; any other result leaves
                        // it until the next print replaces it.
                        File.Delete(strPath);
                        return;
                    }
                   
                }
                finally
                {
                    // Disposes the print dialog on every path, including the early return on
                    // cancel.
                    if (dialog != null)
                        dialog.Dispose();
                }
            }

            catch (Exception ex)
            {
                // Reached when building or printing fails. Closing the stream first lets the
                // half-written temp file be deleted.
                if (fileStream != null)
                    fileStream.Close();
                //PDF 삭제
                String StrDeletePath;
                StrDeletePath = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath + @"\~temp.pdf");
                // The print handler may still hold the file; it is then left for the next print.
                try { File.Delete(StrDeletePath); } catch (IOException) { }

                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        //PDF저장
        private void Button_Save_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                fontpath = @"C:\Windows\Fonts\"; // Fonts Folder Path Add
                String StartupPath = System.Windows.Forms.Application.StartupPath;
                // Default name built from the model text; the user can change it in the dialog.
                saveDialog.FileName = "Quavilor_" + Text_ModelName.Text + ".pdf";
                saveDialog.Title = "Save As";
                saveDialog.Filter = "PDF Documents (*.pdf)|*.pdf";

                fontpath = @"C:\Windows\Fonts\"; // Fonts Folder Path Add
                string StrFontName = null;


                RegistryKey CurrentLocalMachine = Microsoft.Win32.Registry.LocalMachine;
                using RegistryKey FontKeys = CurrentLocalMachine.OpenSubKey("Software\\Microsoft\\Windows NT\\CurrentVersion\\Fonts");

                // Same font choice as printing: gulim for the Korean setting, Arial for English or
                // no setting, otherwise the default UI font's file from the registry. The gulim
                // collection is not registered with FontFactory here.
                if (token_lang == "한국어")
                {
                    StrFontName = "gulim";
                    fontpath = fontpath + StrFontName + ".ttc, 1";
                }
                else
                {
                    if ((MultilingualOperation.Language == "English") || token_lang == null)
                    {
                        StrFontName = "arial";
                        fontpath = fontpath + StrFontName + ".ttf";
                    }
                    else
                    {
                        StrFontName = System.Drawing.SystemFonts.DefaultFont.Name + " (TrueType)";
                        StrFontName = (string)FontKeys.GetValue(StrFontName, string.Empty);
                        fontpath = fontpath + StrFontName;
                    }
                }

                // The font path is settled before the dialog, but no font is loaded until the user
                // confirms.
                bool? result = saveDialog.ShowDialog();

                if (result == true)
                {
                    Document doc = new Document();
                    var ps = doc.PageSize;
                    doc.SetPageSize(PageSize.A4);
                    doc.SetMargins(10, 10, 20, 20);

                    using FileStream saveStream = new FileStream(saveDialog.FileName, FileMode.Create);
                    // The using declaration disposes saveStream when the if block ends, also on
                    // exceptions, while doc.Close below already finishes the file.
                    PdfWriter _writer = PdfWriter.GetInstance(doc, saveStream);

                    doc.Open();


                    PdfPTable tb = new PdfPTable(4);
                    BaseFont font = BaseFont.CreateFont(fontpath, BaseFont.IDENTITY_H, true);



                    iTextSharp.text.Font f15 = new iTextSharp.text.Font(font, 15f);





                    //상단 출력 텍스트 부분
                    PdfPCell cell6 = new PdfPCell(new Paragraph(new Chunk("[Quavilor Velnelor] Network Product Selector - Result", f15)));
                    cell6.HorizontalAlignment = 1;
                    cell6.VerticalAlignment = 5;
                    cell6.Colspan = 4;
                    cell6.BorderColor = iTextSharp.text.BaseColor.White;
                    cell6.Border = PdfPCell.TOP_BORDER | PdfPCell.LEFT_BORDER | PdfPCell.RIGHT_BORDER;

                    tb.AddCell(cell6);


                    //로고와 모델명

                    //로고==========================

                    string ImgLogo = System.Windows.Forms.Application.StartupPath + @"\" + deviceSpec[deviceSpec.Count - 1];
                    iTextSharp.text.Image image = iTextSharp.text.Image.GetInstance(ImgLogo);
                    image.Alignment = 4;
                    image.ScaleAbsolute(80, 80);

                    PdfPCell gridImg = new PdfPCell();
                    gridImg.AddElement(image);
                    gridImg.HorizontalAlignment = 1;
                    gridImg.VerticalAlignment = 5;
                    gridImg.BorderColor = iTextSharp.text.BaseColor.White;
                    gridImg.Border = PdfPCell.NO_BORDER;

                    //여기까지=========================================

                    BaseFont font18 = BaseFont.CreateFont(fontpath, BaseFont.IDENTITY_H, true);
                    // The model name is 15 pt here, against 12 pt in the printed version.
                    iTextSharp.text.Font f18 = new iTextSharp.text.Font(font18, 15f);

                    PdfPCell cell18 = new PdfPCell(new Paragraph(new Chunk(Text_ModelName.Text, f18)));                    
                    cell18.Colspan = 3;                    
                    cell18.VerticalAlignment = 5;
                    cell18.BorderColor = iTextSharp.text.BaseColor.White;
                    cell18.Border = PdfPCell.NO_BORDER;


                    tb.AddCell(gridImg);
                    tb.AddCell(cell18);

                    doc.Add(tb);

                    PdfPTable tb2 = new PdfPTable(1);

                    PdfPCell _cell34 = new PdfPCell();

                    _cell34.Border = PdfPCell.NO_BORDER;

                    tb2.AddCell(_cell34);

                    doc.Add(tb2);
                    



                    // Same three-column layout as printing: bars span 3 columns, labels take 1 and
                    // values 2.
                    PdfPTable tb1 = new PdfPTable(3);

                    //=============================================PDF DEVICE 출력 목록=======================================
                    //TEXT 또는 숫자는 PdfPCell에 정의된 값들 PdfPCell cell = new PdfPCell(new Phrase(new Chunk("TEXT", f10)));

                    tb1.AddCell(PDF_Display_BarSpec(tempSpec[0].strClass_));
                    tb1.AddCell(PDF_Display_LeftSpec(tempSpec[0].strCon_));
                    tb1.AddCell(PDF_Display_RightSpec(tempSpec[0].strSpec_));

                    for (int i = 1; i < tempSpec.Count; i++)
                    {
                        if (tempSpec[i - 1].strClass_ != tempSpec[i].strClass_)
                        {
                            if (tempSpec[i].strClass_ == MultilingualOperation.GetTransText("ETC"))
                            {
                                continue;
                            }
                            else
                            {
                                tb1.AddCell(PDF_Display_BarSpec(tempSpec[i].strClass_));
                            }
                        }
                        tb1.AddCell(PDF_Display_LeftSpec(tempSpec[i].strCon_));
                        tb1.AddCell(PDF_Display_RightSpec(tempSpec[i].strSpec_));

                        
                    }


                    //액세서리 이미지 추가 캠일때만
                    if (bCheckCam && accList.Count != 0)
                    {
                        PdfPTable _tb = new PdfPTable(accList.Count + 1);
                    }
                    //==============================================PDF DEVICE 출력 목록====================================
                    doc.Add(tb1);
                    doc.Close();

                    // The file dialog can change the process's current directory. Resetting it
                    // keeps relative paths such as Images\<code>.png pointing at the startup
                    // folder. This happens only after a successful save.
                    Directory.SetCurrentDirectory(StartupPath);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a missing logo or font, is reported in a message box; the
                // using declaration has already closed the file stream.
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private iTextSharp.text.pdf.PdfPCell PDF_Display_BarSpec(string strText) // 스펙 제목에 출력
        {

            // Builds a new BaseFont from the shared fontpath on each call, so fontpath must
            // already be valid when the handlers start the table.
            BaseFont font = BaseFont.CreateFont(fontpath, BaseFont.IDENTITY_H, true);
            iTextSharp.text.Font f10 = new iTextSharp.text.Font(font, 9f);


            // Section bar: 9 pt text on gray, spanning all three columns of the spec table.
            PdfPCell cell = new PdfPCell(new Paragraph(new Chunk(strText, f10)));
            cell.Colspan = 3;
            cell.BackgroundColor = BaseColor.Gray;
            cell.VerticalAlignment = 5;
            



            return cell;
        }

        private iTextSharp.text.pdf.PdfPCell PDF_Display_LeftSpec(string strText) // 왼쪽에 스펙 사항에 출력
        {
            // Four leading spaces indent labels, set in 8 pt on light gray in a single column.
            strText = "    " + strText;

            BaseFont font = BaseFont.CreateFont(fontpath, BaseFont.IDENTITY_H, true);
            iTextSharp.text.Font f7 = new iTextSharp.text.Font(font, 8f);


            PdfPCell cell = new PdfPCell(new Paragraph(new Chunk(strText, f7)));
            cell.Colspan = 1;

            cell.BackgroundColor = BaseColor.LightGray;
            cell.VerticalAlignment = 5;
            return cell;
        }

        private iTextSharp.text.pdf.PdfPCell PDF_Display_RightSpec(string strText) // 오른쪽에 리스트 출력
        {
            // Two leading spaces indent values, set in 8 pt and spanning the remaining two
            // columns.
            strText = "  " + strText;

            BaseFont font = BaseFont.CreateFont(fontpath, BaseFont.IDENTITY_H, true);
            iTextSharp.text.Font f8 = new iTextSharp.text.Font(font, 8f);

            PdfPCell cell = new PdfPCell(new Paragraph(new Chunk(strText, f8)));
            cell.Colspan = 2;
            cell.VerticalAlignment = 5;

            return cell;
        }
        #endregion

        /// <summary>
        /// One row of the sheet: label (strCon_), value (strSpec_) and section name (strClass_).
        /// The properties only wrap the fields with no checks, so nulls pass straight through to
        /// drawing and PDF output.
        /// </summary>
        private class cDeivceSpec
        {
            private string strCon;
            private string strSpec;
            private string strClass;

            public string strCon_
            {
                get { return strCon; }
                set { strCon = value; }
            }

            public string strSpec_
            {
                get { return strSpec; }
                set { strSpec = value; }
            }

            public string strClass_
            {
                get { return strClass; }
                set { strClass = value; }
            }

            public cDeivceSpec(string str_con, string str_spec, string str_class)
            {
                strCon_ = str_con;
                strSpec_ = str_spec;
                strClass_ = str_class;
            }
        }
    }
}
