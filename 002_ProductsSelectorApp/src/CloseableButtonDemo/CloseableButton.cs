/*
 * A button whose template may hold a second button, PART_Close; clicking it raises the bubbling
 * CloseButton routed event from the outer button, so a parent can handle closing apart from the
 * button's own Click.
 */
namespace CloseableButtonDemo
{
  using System.Windows;
  using System.Windows.Controls;

  public class CloseableButton : Button
  {
    public static readonly RoutedEvent CloseButtonEvent =
      EventManager.RegisterRoutedEvent("CloseButton", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(CloseableButton));

    public override void OnApplyTemplate()
    {
      base.OnApplyTemplate();

      // The template's PART_Close button raises CloseButton with this button as source.
      Button closeButton = GetTemplateChild("PART_Close") as Button;
      // Without a PART_Close in the template, CloseButton is never raised.
      if (closeButton != null)
        closeButton.Click += new RoutedEventHandler(closeButton_Click);
    }

    private void closeButton_Click(object sender, RoutedEventArgs e)
    {
      RaiseEvent(new RoutedEventArgs(CloseButtonEvent, this));
    }
  }
}
