/*
 * Chooses how each tile of a variable-size grid looks, from the item's exact runtime type and the
 * prefix of its UniqueId. VariableTiles picks a DataTemplate and VariableStyles picks a container
 * Style from that pair. VariableTileControl copies each item's ColSpan and RowSpan onto its
 * container, so a VariableSizedWrapGrid panel can lay tiles out at different sizes. The three
 * classes share no state and are meant to be assigned to the grid's template selector, style
 * selector and item control.
 */
using System;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;

namespace Education.VariableTemplate
{
    // Define custom DataTemplate for display type selection
    public class VariableTiles : DataTemplateSelector
    {
        /// <summary>
        /// Each template is set from markup; one left unset makes its matching items get null.
        /// </summary>
        public DataTemplate BulletinTemplate
        {
            get;
            set;
        }
        public DataTemplate NormalTemplate
        {
            get;
            set;
        }
        public DataTemplate TourTemplate
        {
            get;
            set;
        }
        public DataTemplate OverviewTemplate
        {
            get;
            set;
        }
        public DataTemplate AdmissionTemplate
        {
            get;
            set;
        }
        public DataTemplate CurriculamTemplate
        {
            get;
            set;
        }


        /// <summary>
        /// Types are matched with GetType() ==, so a subclass of a data item matches no branch and
        /// goes to the base selector. Within a type, prefixes are tested in order and the first
        /// match wins, e.g. UniqueId "Tour3" on a HubPageDataItem gives TourTemplate.
        /// </summary>
        protected override DataTemplate SelectTemplateCore(object item, DependencyObject container)
        {

            FrameworkElement frameworkElement = container as FrameworkElement;
            // A null item or a container that is not a FrameworkElement skips all matching.
            if (item != null && frameworkElement != null)
            {
                if (item.GetType() == typeof(Data.HubPageDataItem))
                {
                    // UniqueId is dereferenced, so a matched item must carry a non-null id.
                    if ((item as Data.HubPageDataItem).UniqueId.StartsWith("Bulletin"))
                    {
                        return BulletinTemplate;
                    }

                    if ((item as Data.HubPageDataItem).UniqueId.StartsWith("Normal"))
                    {
                        return NormalTemplate;
                    }
                    if ((item as Data.HubPageDataItem).UniqueId.StartsWith("Tour"))
                    {
                        return TourTemplate;
                    }

                }
                else if (item.GetType() == typeof(Data.Spoke1DataItem))
                {
                    
                    
                    if ((item as Data.Spoke1DataItem).UniqueId.StartsWith("Overview"))
                    {
                        return OverviewTemplate;
                    }
                    if ((item as Data.Spoke1DataItem).UniqueId.StartsWith("Admission"))
                    {
                        return AdmissionTemplate;
                    }
                    
                    if ((item as Data.Spoke1DataItem).UniqueId.StartsWith("Curriculam"))
                    {
                        return CurriculamTemplate;
                    }
                    // Spoke1 items with the prefix "Normal" share the hub's NormalTemplate.
                    if ((item as Data.Spoke1DataItem).UniqueId.StartsWith("Normal"))
                    {
                        return NormalTemplate;
                    }
                }
                else if (item.GetType() == typeof(Data.Spoke2DataItem))
                {
                    // Spoke2 items have only one prefix; any other id falls to the base selector.
                    if ((item as Data.Spoke2DataItem).UniqueId.StartsWith("Bulletin"))
                    {
                        return BulletinTemplate;
                    }
                }
            }
            // Reached for unknown types and for ids that match no prefix.
            return base.SelectTemplateCore(item, container);
        }
    }
    /// <summary>
    /// A GridView whose containers take their span from the bound item.
    /// </summary>
    public class VariableTileControl : GridView
    {
        /// <summary>
        /// The spans are attached properties read by VariableSizedWrapGrid, so they only change
        /// layout when that is the items panel.
        /// </summary>
        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            // The item is dereferenced unchecked, so a null item throws here.
            if (item.GetType() == typeof(Data.HubPageDataItem))
            {
                Data.HubPageDataItem tile = item as Data.HubPageDataItem;
                // Example: ColSpan 2 and RowSpan 1 make the tile two cells wide and one cell tall.
                element.SetValue(VariableSizedWrapGrid.ColumnSpanProperty, tile.ColSpan);
                element.SetValue(VariableSizedWrapGrid.RowSpanProperty, tile.RowSpan);
                base.PrepareContainerForItemOverride(element, item);
            }
            else if (item.GetType() == typeof(Data.Spoke1DataItem))
            {
                Data.Spoke1DataItem tile = item as Data.Spoke1DataItem;
                element.SetValue(VariableSizedWrapGrid.ColumnSpanProperty, tile.ColSpan);
                element.SetValue(VariableSizedWrapGrid.RowSpanProperty, tile.RowSpan);
                base.PrepareContainerForItemOverride(element, item);
            }
            else if (item.GetType() == typeof(Data.Spoke2DataItem))
            {
            Data.Spoke2DataItem tile = item as Data.Spoke2DataItem;
            element.SetValue(VariableSizedWrapGrid.ColumnSpanProperty, tile.ColSpan);
            element.SetValue(VariableSizedWrapGrid.RowSpanProperty, tile.RowSpan);
            base.PrepareContainerForItemOverride(element, item);
            }
            else
            {
                // Other item types keep the default single-cell span.
                base.PrepareContainerForItemOverride(element, item);
            }
        }

    }
    public class VariableStyles : StyleSelector
    {
        /// <summary>
        /// Only Tour hub items and Overview spoke items get the shared static style; every other
        /// item gets the base selector's result.
        /// </summary>
        protected override Style SelectStyleCore(object item, DependencyObject container)
        {
            FrameworkElement frameworkElement = container as FrameworkElement;
            if (item != null && frameworkElement != null)
            {
                if (item.GetType() == typeof(Data.HubPageDataItem))
                {
                    if ((item as Data.HubPageDataItem).UniqueId.StartsWith("Tour"))
                    {
                        // The as cast yields null if the resource is not a Style.
                        return Application.Current.Resources["StaticContainerStyle"] as Style;
                    }
                }
                else if (item.GetType() == typeof(Data.Spoke1DataItem))
                {
                    if ((item as Data.Spoke1DataItem).UniqueId.StartsWith("Overview"))
                    {
                        return Application.Current.Resources["StaticContainerStyle"] as Style;
                    }
                }
            }
            return base.SelectStyleCore(item, container);
        }
    }
}
