/*
 * Holds constants for printer model names, label file extensions, panel and tab numbers, and
 * button colours. LabelExtension maps a model string to the file extension used for labels made
 * for that model. The model arrays and Ext are built from the string fields declared before them,
 * which works because static field initialisers run in textual order.
 */
using System;

namespace TortaVan
{
static internal class Defs
{
/// <summary>
/// Compares with ==, so matching is exact and case-sensitive, and an unknown model returns an empty
/// string. The TD models share the C extensions; for example, "TD53" gives ".T53C".
/// </summary>
static public String LabelExtension(string model)
{
    String ext = String.Empty;
   if (model == ModelX18)
        ext = USERMADELABEL18;
   else if (model == ModelX54)
        ext = USERMADELABEL54;
   else if (model == ModelX72)
        ext = USERMADELABEL72;
   else if (model == ModelTi12)
        ext = USERMADELABELTIJ;
   else if (model == ModelT32i)
        ext = USERMADELABEL32I;
   else if (model == ModelT32c || model == ModelTD32)
        ext = USERMADELABEL32C;
   else if (model == ModelT53i)
        ext = USERMADELABEL53I;
    else if (model == ModelT53c || model == ModelTD53)
        ext = USERMADELABEL53C;
    else if (model == ModelT107i)
        ext = USERMADELABEL107I;
    else if (model == ModelT107c || model == ModelTD107)
        ext = USERMADELABEL107C;

    return ext;
}

    /// <summary>
    /// These are mutable static fields. Changing one at runtime changes what LabelExtension
    /// matches, but not the arrays, which captured the values when the type was initialised.
    /// </summary>
    public static string ModelX18 = "X18";
    public static string ModelX54 = "X54";
    public static string ModelX72 = "X72";
    public static string ModelT32i = "T32I";
    public static string ModelT32c = "T32C";
    public static string ModelT53i = "T53I";
    public static string ModelT53c = "T53C";
    public static string ModelT107i = "T107I";
    public static string ModelT107c = "T107C";
    public static string ModelTD32 = "TD32";
    public static string ModelTD53 = "TD53";
    public static string ModelTD107 = "TD107";
    public static string ModelTi12 = "Ti-12";

    

    /// <summary>
    /// Nine thermal model names: the i, c and TD variants for each of the sizes 32, 53 and 107.
    /// </summary>
    public static string[] ThermalModels = {ModelT32i, ModelT32c, ModelT53i, ModelT53c, ModelT107i, ModelT107c, ModelTD32, ModelTD53, ModelTD107};
    /// <summary>
    /// The inkjet head models, each listed once.
    /// </summary>
    public static string[] InkjetModels = {ModelX18, ModelX54, ModelX72, ModelTi12 };
    public static string Inkjet = "INKJET";
    public static string Thermal = "THERMAL";
    public static string Porous = "POROUS";
    public static string Intermittent = "INTERMITTENT";
    public static string Continuous = "CONTINUOUS";
    public static string LeftHanded = "l";
    public static string RightHanded = "r";

    public static string QICDRAWFILE = ".QDL";
    public static string NICELABELFILE = ".PRN";
    public static string NICELABELFILE2 = ".PNL";
    public static string MULTILABELFILE = ".QDM";
    public static string USERMADELABEL18 = ".X18";
    public static string USERMADELABEL54 = ".X54";
    public static string USERMADELABEL72 = ".X72";
    public static string USERMADELABELTIJ = ".TI-12";
    public static string USERMADELABEL53I = ".T53I";
    public static string USERMADELABEL53C = ".T53C";
    public static string USERMADELABEL32I = ".T32I";
    public static string USERMADELABEL32C = ".T32C";
    public static string USERMADELABEL107I = ".T107I";
    public static string USERMADELABEL107C = ".T107C";

    public static string TX6 = "TX6";
    public static string TX53 = "TX53";

    

    /// <summary>
    /// Lists 14 label file extensions: the QDL, PRN, PNL and QDM types followed by the ten
    /// per-model extensions.
    /// </summary>
    public static string[] Ext = { QICDRAWFILE, NICELABELFILE, NICELABELFILE2, MULTILABELFILE, USERMADELABEL18, USERMADELABEL54, USERMADELABEL72, USERMADELABELTIJ, USERMADELABEL53I, USERMADELABEL53C, USERMADELABEL32I, USERMADELABEL32C, USERMADELABEL107I, USERMADELABEL107C };

    public enum KeyType
{
        IPAddress = 3,
        Variable = -2,
        Text = -1,
        Integer = 0,
        Float = 1
};

    

    /// <summary>
    /// Members take the implicit values 0 to 12 in declaration order, so reordering them changes
    /// their numbers.
    /// </summary>
    public enum Panels
    {
        Explorer,
        Settings,
        Service,
        Service2,
        Status,
        Fonts,
        Graphics,
        FileManagement,
        Labels,
        RemoteFileManagement,
        RemoteLabels,
        RemoteFonts,
        RemoteGraphics
    };

    /// <summary>
    /// Status to Postview take 0 to 3 implicitly. The rest are explicit, and no member has the
    /// values 4 to 10 or 12 to 14.
    /// </summary>
    public enum Tabs
    {
        Status = 0,
        Local,
        USB,
        Postview,
        FontPreview  = 11,
        LocalFont = 15,
        USBFont = 16,
        LocalGraphic = 17,
        USBGraphic = 18,
        Calibration = 19,  
        RemoteGraphic = 20,
        RemoteFont = 21,
        RemoteLabel = 22
    }

    // Button colours
    public static System.Drawing.Color ButtonHighlightColor = System.Drawing.Color.DeepSkyBlue;
    /// <summary>
    /// The three-argument FromArgb takes red, green and blue, so this is (0, 100, 255), the same
    /// colour as ButtonNetworkFound.
    /// </summary>
    public static System.Drawing.Color ButtonNormalColor = System.Drawing.Color.FromArgb(0x0, 100, 255);
    /// <summary>
    /// 0x80 is red 128.
    /// </summary>
    public static System.Drawing.Color ButtonNetworkSelected = System.Drawing.Color.FromArgb(0x80, 177, 255);
    public static System.Drawing.Color ButtonNetworkDisabled = System.Drawing.Color.Gray;
    public static System.Drawing.Color ButtonNetworkFound = System.Drawing.Color.FromArgb(0, 100, 255);
}    
}
