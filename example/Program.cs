/*
 * Runs the tile selectors outside the app and prints what each container gets. It registers a
 * static style under StaticContainerStyle in a new Application's resources, then builds a
 * VariableTileControl with a VariableTiles selector holding six named templates and a
 * VariableStyles selector. Each command-line argument becomes an item, which is added to the
 * control before its container is requested. The shared names dictionary lets Name turn the
 * returned template and style back into printable names.
 */
using System;
using System.Collections.Generic;
using Education.Data;
using Education.VariableTemplate;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

// Plays the app's part: each argument Kind:UniqueId:ColSpan:RowSpan (Kind Hub, Spoke1 or Spoke2)
// becomes a tile, any other argument a plain string item, and one line a tile tells what its
// container got.
class Program
{
    /// <summary>
    /// Keyed by the template and style objects themselves, so distinct instances stay apart because
    /// neither type overrides Equals.
    /// </summary>
    static readonly Dictionary<object, string> names = new Dictionary<object, string>();

    static DataTemplate Template(string name)
    {
        DataTemplate template = new DataTemplate();
        names[template] = name;
        return template;
    }

    static string Name(object value)
    {
        // A template or style never registered in names throws KeyNotFoundException instead of
        // printing.
        return value == null ? "none" : names[value];
    }

    static void Main(string[] args)
    {
        Style staticStyle = new Style();
        names[staticStyle] = "StaticContainerStyle";
        new Application().Resources["StaticContainerStyle"] = staticStyle;
        VariableTileControl control = new VariableTileControl
        {
            ItemTemplateSelector = new VariableTiles
            {
                BulletinTemplate = Template("BulletinTemplate"),
                NormalTemplate = Template("NormalTemplate"),
                TourTemplate = Template("TourTemplate"),
                OverviewTemplate = Template("OverviewTemplate"),
                AdmissionTemplate = Template("AdmissionTemplate"),
                CurriculamTemplate = Template("CurriculamTemplate")
            },
            ItemContainerStyleSelector = new VariableStyles()
        };
        foreach (string arg in args)
        {
            string[] p = arg.Split(':');
            // Exactly four colon-separated parts are needed. For example, Hub:Tour:2:3 gives a
            // HubPageDataItem with id Tour, ColSpan 2 and RowSpan 3, while Tour:2:3 or an unknown
            // kind stays a plain string. A non-numeric span makes int.Parse throw FormatException.
            object item = p.Length != 4 ? arg : p[0] switch
            {
                "Hub" => new HubPageDataItem(p[1], int.Parse(p[2]), int.Parse(p[3])),
                "Spoke1" => new Spoke1DataItem(p[1], int.Parse(p[2]), int.Parse(p[3])),
                "Spoke2" => new Spoke2DataItem(p[1], int.Parse(p[2]), int.Parse(p[3])),
                _ => arg
            };
            // Adding first matters, because ContainerFromItem returns null for an item not in
            // Items, and the cast and print would then fail.
            control.Items.Add(item);
            GridViewItem container = (GridViewItem)control.ContainerFromItem(item);
            // A span that was never set reads as null and prints as a dash.
            Console.WriteLine("{0}: template {1}, style {2}, span {3}x{4}", arg, Name(container.ContentTemplate),
                Name(container.Style), container.GetValue(VariableSizedWrapGrid.ColumnSpanProperty) ?? "-",
                container.GetValue(VariableSizedWrapGrid.RowSpanProperty) ?? "-");
        }
    }
}
