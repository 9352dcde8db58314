// Stand-in for the Accordion of the outside control library WpfDemoControlLibrary, which no
// package registry serves. Only what the option panels use: it holds the panel's Expanders, added
// in XAML or through IAddChild, and keeps one of them open at a time.
using System.Windows;
using System.Windows.Controls;

namespace WpfDemoControlLibrary
{
    public class Accordion : ItemsControl
    {
        public Accordion()
        {
            AddHandler(Expander.ExpandedEvent, new RoutedEventHandler(Expander_Expanded));
        }

        private void Expander_Expanded(object sender, RoutedEventArgs e)
        {
            if (!Items.Contains(e.OriginalSource))
                return;

            foreach (object item in Items)
            {
                Expander expander = item as Expander;
                if (expander != null && expander != e.OriginalSource)
                    expander.IsExpanded = false;
            }
        }
    }
}
