/*
 * Checks with xUnit how VariableTileControl prepares containers for the three data item types
 * through VariableTiles and VariableStyles. xUnit builds a new instance for each test, so the
 * constructor gives every test a fresh Application whose resources hold staticStyle under
 * StaticContainerStyle. It also gives every test a control with six distinct templates, so
 * Assert.Same can tell exactly which template or style a container got. Container adds the item
 * before asking for its container, because ContainerFromItem gives null for items not in Items.
 */
using Education.Data;
using Education.VariableTemplate;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Xunit;

public class VariableTilesTests
{
    /// <summary>
    /// Has the id Tour and spans 2 by 3, yet the tests expect it to get no template and no spans,
    /// which shows that matching goes by exact item type.
    /// </summary>
    class DerivedHubItem : HubPageDataItem
    {
        public DerivedHubItem() : base("Tour", 2, 3)
        {
        }
    }

    readonly Style staticStyle = new Style();
    /// <summary>
    /// Each template is its own instance, so a reference comparison identifies which property was
    /// chosen.
    /// </summary>
    readonly VariableTiles tiles = new VariableTiles
    {
        BulletinTemplate = new DataTemplate(), NormalTemplate = new DataTemplate(), TourTemplate = new DataTemplate(),
        OverviewTemplate = new DataTemplate(), AdmissionTemplate = new DataTemplate(), CurriculamTemplate = new DataTemplate()
    };
    readonly VariableTileControl control;

    public VariableTilesTests()
    {
        // Constructing the Application also makes it Application.Current, which replaces the
        // previous test's instance.
        new Application().Resources["StaticContainerStyle"] = staticStyle;
        control = new VariableTileControl { ItemTemplateSelector = tiles, ItemContainerStyleSelector = new VariableStyles() };
    }

    GridViewItem Container(object item)
    {
        control.Items.Add(item);
        return (GridViewItem)control.ContainerFromItem(item);
    }

    DataTemplate Template(object item)
    {
        return Container(item).ContentTemplate;
    }

    [Fact]
    public void EachPrefixOfEachItemTypeGetsItsTemplate()
    {
        // Ids are matched per item type, and Normal selects NormalTemplate for both hub and
        // first-spoke items.
        Assert.Same(tiles.BulletinTemplate, Template(new HubPageDataItem("Bulletin", 1, 1)));
        Assert.Same(tiles.NormalTemplate, Template(new HubPageDataItem("Normal", 1, 1)));
        Assert.Same(tiles.TourTemplate, Template(new HubPageDataItem("Tour", 1, 1)));
        Assert.Same(tiles.OverviewTemplate, Template(new Spoke1DataItem("Overview", 1, 1)));
        Assert.Same(tiles.AdmissionTemplate, Template(new Spoke1DataItem("Admission", 1, 1)));
        Assert.Same(tiles.CurriculamTemplate, Template(new Spoke1DataItem("Curriculam", 1, 1)));
        Assert.Same(tiles.NormalTemplate, Template(new Spoke1DataItem("Normal", 1, 1)));
        Assert.Same(tiles.BulletinTemplate, Template(new Spoke2DataItem("Bulletin", 1, 1)));
    }

    [Fact]
    public void EachItemTypeTakesItsColSpanAndRowSpan()
    {
        foreach (object item in new object[] { new HubPageDataItem("", 2, 3), new Spoke1DataItem("", 2, 3), new Spoke2DataItem("", 2, 3) })
        {
            GridViewItem container = Container(item);
            Assert.Equal(2, container.GetValue(VariableSizedWrapGrid.ColumnSpanProperty));
            Assert.Equal(3, container.GetValue(VariableSizedWrapGrid.RowSpanProperty));
        }
    }

    [Fact]
    public void OnlyTourHubTilesAndOverviewSpoke1TilesGetTheStaticStyle()
    {
        Assert.Same(staticStyle, Container(new HubPageDataItem("Tour", 1, 1)).Style);
        Assert.Same(staticStyle, Container(new Spoke1DataItem("Overview", 1, 1)).Style);
        // The static style depends on the pairing of type and id, so Overview on a hub tile or
        // Tour on a first-spoke tile gets none.
        Assert.Null(Container(new HubPageDataItem("Overview", 1, 1)).Style);
        Assert.Null(Container(new Spoke1DataItem("Tour", 1, 1)).Style);
    }

    [Fact]
    public void UnmatchedItemsAndContainersGetTheBaseTemplate()
    {
        // Matching is case-sensitive, so lowercase bulletin gets no template, and Normal gets none
        // on a second-spoke item.
        Assert.Null(Template(new HubPageDataItem("bulletin", 1, 1)));
        Assert.Null(Template(new Spoke2DataItem("Normal", 1, 1)));
        Assert.Null(Template(new HubPageDataItem("Overview", 1, 1)));
        // Called directly, a derived item, a null item, and a container that is a plain
        // DependencyObject rather than a GridViewItem all give null.
        Assert.Null(tiles.SelectTemplate(new DerivedHubItem(), new GridViewItem()));
        Assert.Null(tiles.SelectTemplate(null, new GridViewItem()));
        Assert.Null(tiles.SelectTemplate(new HubPageDataItem("Tour", 1, 1), new DependencyObject()));
    }

    [Fact]
    public void AnItemOfAnotherTypeGetsNoSpansButBasePreparation()
    {
        GridViewItem container = Container(new DerivedHubItem());
        Assert.Null(container.GetValue(VariableSizedWrapGrid.ColumnSpanProperty));
        Assert.Null(container.GetValue(VariableSizedWrapGrid.RowSpanProperty));
        // Content is still set, so the base preparation ran even though no spans were written.
        Assert.IsType<DerivedHubItem>(container.Content);
    }
}
