/*
 * Builds a two-row grid of accessory tiles from a list of names when the control loads. Items
 * alternate between rows: even indices go to the top row and odd ones to the bottom, and each row
 * counts its own columns. Each tile is a bordered cell holding an image from Images\<name>.png and
 * the name as a small caption. Only top-row drawing adds grid columns, which suffices because the
 * top row always has at least as many items as the bottom.
 */
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media;
using System.Collections.Generic;

namespace ProductsSelector.App
{
    /// <summary>
    /// Interaction logic for ucAccessories.xaml
    /// </summary>
    public partial class ucAccessories : UserControl
    {
        public List<string>     accList;  
        public RowDefinition    row;
        
        public ucAccessories( List<string> list )
        {
            row         = new RowDefinition();
            // The list is kept by reference and read only when Loaded fires, and a null list makes
            // the Loaded handler throw.
            accList      = list;          
            
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            RowDefinition           rd = new RowDefinition();
            RowDefinition           rd1 = new RowDefinition();
            
            gridAcc.RowDefinitions.Insert(gridAcc.RowDefinitions.Count, rd);
            gridAcc.RowDefinitions.Insert(gridAcc.RowDefinitions.Count, rd1);

            int nUpNumber = 0;
            int nDownNumber = 0;
            int nAverageList = accList.Count/2 + 1;
            // With five names, indices 0, 2 and 4 go to top columns 0, 1 and 2, and indices 1 and
            // 3 go to bottom columns 0 and 1, giving three columns in all.
            for(int i=0; i < accList.Count; i++)
            {
                if (i % 2 == 0)
                {
                    Draw_UpThickness(accList[i], nUpNumber);
                    nUpNumber++;
                }
                else
                {
                    Draw_DownThickness(accList[i], nDownNumber);
                    nDownNumber++;            
                }
            }
        }

        private void Draw_UpThickness( string strText, int nCol ) 
        {
            ColumnDefinition     cd = new ColumnDefinition();
            // Each top-row tile adds one column, so the column count equals the number of even
            // indices, which is half the list rounded up.
            gridAcc.ColumnDefinitions.Insert(gridAcc.ColumnDefinitions.Count, cd);

            string               strimage = "Images\\" + strText + ".png";
            Image                image = new Image();
            
            image.Width = 40;               
            image.Margin = new Thickness(3, 3, 10, 3);
            image.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(strimage, System.UriKind.RelativeOrAbsolute));

            TextBlock			    tb = new TextBlock();
            Border                  bd = new Border();
            
            // The left edge is zero, so the right edge of the previous cell serves as the divider
            // and lines between neighbours are not doubled.
            bd.BorderThickness = new Thickness(0, 0.5, 0.5, 0.5);
            bd.BorderBrush = System.Windows.Media.Brushes.Black;
            bd.Background = System.Windows.Media.Brushes.White;

            tb.Text = strText;
			tb.Background = null;
			tb.FontSize = 8;
			tb.TextAlignment = TextAlignment.Center;
			tb.TextWrapping = TextWrapping.WrapWithOverflow;
			tb.VerticalAlignment = VerticalAlignment.Bottom;
			tb.FontFamily = new FontFamily("Arial");

            Grid.SetRow(image, 0);
            Grid.SetRow(tb, 0);
            Grid.SetRow(bd, 0);
            Grid.SetColumn(image, nCol);            
            Grid.SetColumn(tb, nCol);
            Grid.SetColumn(bd, nCol);

            // Added in this order so the border draws behind the image and the caption draws on
            // top, with all three sharing one cell.
            gridAcc.Children.Add(bd);
            gridAcc.Children.Add(image);
            gridAcc.Children.Add(tb);
        }

        private void Draw_DownThickness( string strText, int nCol )
        {
            string		        strimage = "Images\\" + strText + ".png";
			Image				image = new Image();
			image.Width = 40;
			image.Stretch = Stretch.Fill;
			image.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(strimage, System.UriKind.RelativeOrAbsolute));

			TextBlock			tb = new TextBlock();
            
            Border                  bd = new Border();
            bd.BorderThickness = new Thickness(0, 0.5, 0.5, 0.5);
            bd.BorderBrush = System.Windows.Media.Brushes.Black;
            bd.Background = System.Windows.Media.Brushes.White;

			tb.Text = strText;
			tb.Background = null;
			tb.FontSize = 8;
			tb.TextAlignment = TextAlignment.Center;
			tb.TextWrapping = TextWrapping.WrapWithOverflow;
			tb.VerticalAlignment = VerticalAlignment.Bottom;
			tb.FontFamily = new FontFamily("Arial");

			// Uses the column already created by the matching top-row call, so no column is added
			// here.
			Grid.SetColumn(image, nCol);
			Grid.SetRow(image, 1);

			Grid.SetColumn(tb, nCol);
			Grid.SetRow(tb, 1);

            Grid.SetColumn(bd, nCol);
            Grid.SetRow(bd, 1);

            gridAcc.Children.Add(bd);
            gridAcc.Children.Add(image);
            gridAcc.Children.Add(tb);
        }
    }
}
