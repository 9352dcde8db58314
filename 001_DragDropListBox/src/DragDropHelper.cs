using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace DragDropListBox
{
    /// <summary>
    /// The drag list's shared state: the model last pressed, the models dropped into the compare
    /// box, and the left containers disabled for them. modelSelectlist, bDistinctList and element
    /// stay index-parallel; Album clears them together.
    /// </summary>
    public static class DragDropHelper
    {
        // The model last pressed in the drag list; ImageName is null when none was.
        public static DeviceModel modelSelect = new DeviceModel();

        // Models in the compare box, "<model>:true" while the model is in the left list, and the
        // left container disabled for each.
        public static List<string> modelSelectlist = new List<string>();
        public static List<string> bDistinctList = new List<string>();
        public static List<FrameworkElement> element = new List<FrameworkElement>();

        // Models the last search put in the left list.
        public static List<string> modelAllList = new List<string>();

        // The left list, whose containers Album disables.
        public static ItemsControl objItemControl = null;

        // Index of the model last pressed in the compare box, the one a drag back removes.
        public static int nListView_item = 0;

        public static void Set_Init_SelectModelName()
        {
            modelSelect.ImageName = null;
        }
    }
}
