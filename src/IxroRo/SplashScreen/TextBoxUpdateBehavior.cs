/*
 * Attaches to a TextBox and scrolls it to the end whenever its text changes, so the newest text at
 * the bottom stays in view; the handler is subscribed on attach and removed on detach.
 */
using System.Windows.Controls;
using System.Windows.Interactivity;

namespace IxroRo
{
    public class TextBoxUpdateBehavior : Behavior<TextBox>
    {
        protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.TextChanged += AssociatedObjectOnTextChanged;
        }

        void AssociatedObjectOnTextChanged(object sender, TextChangedEventArgs args)
        {
            ((TextBox)sender).ScrollToEnd();
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            AssociatedObject.TextChanged -= AssociatedObjectOnTextChanged;
        }
    }
}
