// Stand-in for the Windows UI framework (Windows.UI.Xaml), which runs only on Windows: only the
// members that src/ uses and that a caller needs to drive them.
using System.Collections.Generic;

namespace Windows.UI.Xaml
{
    public class DependencyProperty
    {
    }
    public class DependencyObject
    {
        private readonly Dictionary<DependencyProperty, object> values = new Dictionary<DependencyProperty, object>();

        // A property that was never set reads as null.
        public object GetValue(DependencyProperty dp)
        {
            object value;
            return values.TryGetValue(dp, out value) ? value : null;
        }
        public void SetValue(DependencyProperty dp, object value)
        {
            values[dp] = value;
        }
    }
    public class FrameworkElement : DependencyObject
    {
        public Style Style { get; set; }
    }
    public class DataTemplate : DependencyObject
    {
    }
    public class Style : DependencyObject
    {
    }
    public class ResourceDictionary : Dictionary<object, object>
    {
    }
    public class Application
    {
        public Application()
        {
            Current = this;
        }
        public static Application Current { get; private set; }
        public ResourceDictionary Resources { get; set; } = new ResourceDictionary();
    }
}

namespace Windows.UI.Xaml.Controls
{
    public class DataTemplateSelector
    {
        public DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            return SelectTemplateCore(item, container);
        }
        protected virtual DataTemplate SelectTemplateCore(object item, DependencyObject container)
        {
            return null;
        }
    }
    public class StyleSelector
    {
        public Style SelectStyle(object item, DependencyObject container)
        {
            return SelectStyleCore(item, container);
        }
        protected virtual Style SelectStyleCore(object item, DependencyObject container)
        {
            return null;
        }
    }
    public class GridViewItem : FrameworkElement
    {
        public object Content { get; set; }
        public DataTemplate ContentTemplate { get; set; }
    }
    public class GridView
    {
        public IList<object> Items { get; } = new List<object>();
        public DataTemplateSelector ItemTemplateSelector { get; set; }
        public StyleSelector ItemContainerStyleSelector { get; set; }

        // Makes and prepares a container for an item of Items; null for any other item.
        public DependencyObject ContainerFromItem(object item)
        {
            if (!Items.Contains(item))
            {
                return null;
            }
            // A fresh container is built and prepared on every call here, unlike the real
            // GridView, which returns the container it already generated for the item, or null
            // when none is realized.
            GridViewItem container = new GridViewItem();
            PrepareContainerForItemOverride(container, item);
            return container;
        }
        protected virtual void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            GridViewItem container = (GridViewItem)element;
            container.Content = item;
            container.Style = ItemContainerStyleSelector?.SelectStyle(item, container);
            container.ContentTemplate = ItemTemplateSelector?.SelectTemplate(item, container);
        }
    }
    public class VariableSizedWrapGrid
    {
        /// <summary>
        /// Left unset, these read as null through GetValue in this stub, while in Windows.UI.Xaml
        /// both spans are attached properties whose default value is 1.
        /// </summary>
        public static readonly DependencyProperty ColumnSpanProperty = new DependencyProperty();
        public static readonly DependencyProperty RowSpanProperty = new DependencyProperty();
    }
}

namespace Windows.UI.Xaml.Controls.Primitives
{
}
