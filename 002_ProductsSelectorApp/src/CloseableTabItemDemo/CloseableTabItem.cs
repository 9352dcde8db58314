/*
 * Extends TabItem with a bubbling CloseTab routed event, raised when the Close button in the
 * item's template is clicked, so a handler on any ancestor can react to it.
 */
namespace CloseableTabItemDemo
{
  using System.Windows;
  using System.Windows.Controls;

  public class CloseableTabItem : TabItem
  {
    public static readonly RoutedEvent CloseTabEvent;

    static CloseableTabItem()
    {
      CloseTabEvent = EventManager.RegisterRoutedEvent("CloseTab", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(CloseableTabItem));

      // Makes the control look for a style keyed to CloseableTabItem instead of inheriting
      // TabItem's template.
      DefaultStyleKeyProperty.OverrideMetadata(typeof(CloseableTabItem), new FrameworkPropertyMetadata(
                                                                                                       typeof(CloseableTabItem)));
    }

    public event RoutedEventHandler CloseTab
    {
      add { AddHandler(CloseTabEvent, value); }
      remove { RemoveHandler(CloseTabEvent, value); }
    }

    public override void OnApplyTemplate()
    {
      base.OnApplyTemplate();

      Button closeButton = GetTemplateChild("PART_Close") as Button;

      // A template without a Button named PART_Close never raises CloseTab.
      if (closeButton != null)
        closeButton.Click += new RoutedEventHandler(closeButton_Click);
    }

    private void closeButton_Click(object sender, RoutedEventArgs e)
    {
      RaiseEvent(new RoutedEventArgs(CloseTabEvent, this));
    }
  }
}
