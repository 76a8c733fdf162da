// Stands in for CrystalDecisions.Shared.ExportFormatType of Crystal Reports: the export formats.
// The program asks for PortableDocFormat; the stand-in's viewer also offers Text and
// CharacterSeparatedValues.
namespace CrystalDecisions.Shared
{
    public enum ExportFormatType
    {
        NoFormat,
        PortableDocFormat,
        Text,
        CharacterSeparatedValues
    }
}
