using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace DragDropListBox
{
    /// <summary>
    /// The search results (PicturesLeft) and the compare box (PicturesRight) of one Album. Pressing
    /// a model records it in DragDropHelper.modelSelect; dragging it from the left into the compare
    /// box chooses it, up to five models, and dragging it from the box back onto the left list
    /// takes it out.
    /// </summary>
    public partial class ucDragDropList : UserControl
    {
        private const int MAX_SELECT = 5;
        private Point startPoint;
        private FrameworkElement dragContainer = null;

        public ucDragDropList()
        {
            InitializeComponent();
            DragDropHelper.objItemControl = ItemControl_Left;
        }

        private void UserControl_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Picture picture = (e.OriginalSource as FrameworkElement)?.DataContext as Picture;
            DragDropHelper.modelSelect.ImageName = (picture != null) ? picture.Name : null;

            startPoint = e.GetPosition(this);
            dragContainer = ItemControl_Left.ContainerFromElement((DependencyObject)e.OriginalSource) as FrameworkElement;
            if (dragContainer == null)
            {
                // A model pressed in the compare box can be dragged back onto the left list.
                dragContainer = ListBox_Right.ContainerFromElement((DependencyObject)e.OriginalSource) as FrameworkElement;
                if (dragContainer != null)
                    DragDropHelper.nListView_item = ListBox_Right.ItemContainerGenerator.IndexFromContainer(dragContainer);
            }
        }

        private void UserControl_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton != MouseButtonState.Pressed || dragContainer == null)
                return;

            Vector moved = e.GetPosition(this) - startPoint;
            if (Math.Abs(moved.X) < SystemParameters.MinimumHorizontalDragDistance &&
                Math.Abs(moved.Y) < SystemParameters.MinimumVerticalDragDistance)
                return;

            FrameworkElement container = dragContainer;
            dragContainer = null;
            Type format = (container is ListBoxItem) ? typeof(ListBoxItem) : typeof(FrameworkElement);
            DragDrop.DoDragDrop(container, new DataObject(format, container), DragDropEffects.Copy);
            // The drop ends the press, so no spec sheet opens for the dragged model.
            DragDropHelper.Set_Init_SelectModelName();
        }

        private void ListBox_Right_Drop(object sender, DragEventArgs e)
        {
            FrameworkElement container = e.Data.GetData(typeof(FrameworkElement)) as FrameworkElement;
            Picture picture = (container != null) ? container.DataContext as Picture : null;

            // A model already chosen, or a sixth one, is refused.
            if (picture == null || DragDropHelper.modelSelectlist.Contains(picture.Name) ||
                DragDropHelper.modelSelectlist.Count >= MAX_SELECT)
                return;

            Album album = (Album)DataContext;
            album.PicturesRight.Add(picture);
            DragDropHelper.modelSelectlist.Add(picture.Name);
            DragDropHelper.bDistinctList.Add(picture.Name + ":true");
            DragDropHelper.element.Add(container);
            container.IsEnabled = false;
        }

        private void ScrollViewer_Left_Drop(object sender, DragEventArgs e)
        {
            // Only a model from the compare box comes back. It leaves the box and the selection
            // lists at its index k; its left container is enabled again when it is in this list.
            if (!e.Data.GetDataPresent(typeof(ListBoxItem)))
                return;

            int k = DragDropHelper.nListView_item;
            ((Album)DataContext).PicturesRight.RemoveAt(k);
            if (DragDropHelper.bDistinctList[k].EndsWith(":true"))
                DragDropHelper.element[k].IsEnabled = true;
            DragDropHelper.modelSelectlist.RemoveAt(k);
            DragDropHelper.bDistinctList.RemoveAt(k);
            DragDropHelper.element.RemoveAt(k);
        }
    }

    /// <summary>
    /// Resolves a picture's relative location against the program's folder, where its pictures
    /// are shipped.
    /// </summary>
    public class PictureLocationConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Uri location = value as Uri;
            if (location == null || location.IsAbsoluteUri)
                return location;
            return new Uri(new Uri(AppDomain.CurrentDomain.BaseDirectory), location);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
