// Stand-in for the CalECG desktop application's automation object (ProgID CalECG3.Document) on
// machines without COM. It keeps the ECG it was given, its window state, title, permissions and
// the measurement items set on it; it measures nothing itself, so an item never set reads -9
// (no value).
using System.Xml.Linq;

namespace CalECG3;

public sealed class Document
{
    private readonly Dictionary<(string Code, int Beat, int Lead), int> items = [];
    private readonly Dictionary<string, int> permissions = [];
    private readonly HashSet<string> views = [];
    private XDocument ecg;

    public string Title { get; set; }

    public bool Visible { get; private set; }

    public bool Maximized { get; private set; }

    public string GetCalEcgVersion() => "CalECG3.exe stand-in@";

    /// <summary>
    /// 1 when the base64 text holds an XML ECG, else 0.
    /// </summary>
    public int OpenHL7ECG(string hl7Base64String)
    {
        try
        {
            return Load(XDocument.Parse(System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(hl7Base64String))));
        }
        catch (Exception exception) when (exception is FormatException or System.Xml.XmlException)
        {
            return 0;
        }
    }

    public int OpenECGFile(string fullFileName)
    {
        try
        {
            return Load(XDocument.Load(fullFileName));
        }
        catch (Exception exception) when (exception is IOException or UnauthorizedAccessException or System.Xml.XmlException)
        {
            return 0;
        }
    }

    /// <summary>
    /// Writes the open ECG as XML (format 0): 1 done, 0 nothing open, 2 bad file name, 4 bad format.
    /// </summary>
    public int ExportToFile(string fullFileName, int format)
    {
        if (ecg == null) return 0;
        if (format != 0) return 4;
        try
        {
            ecg.Save(fullFileName);
            return 1;
        }
        catch (Exception exception) when (exception is IOException or UnauthorizedAccessException or ArgumentException)
        {
            return 2;
        }
    }

    public int ImportTxtFile(string fileName) => ecg != null && File.Exists(fileName) ? 1 : 0;

    public void ShowWin() => (Visible, Maximized) = (true, false);

    public void ShowWin(int maximized) => (Visible, Maximized) = (true, maximized == 1);

    public void ShowAllWindows() => Visible = true;

    public void CloseApplication() => (Visible, ecg) = (false, null);

    public void SetPermission(string permission, int enabled) => permissions[permission] = enabled;

    public object StartMeasurementsSetup() => null;

    public void EndMeasurementsSetup()
    {
    }

    public void SetANITEM(string idmCode, int idmBeatIndex, int idmLeadIndex, int idmValue, int startX, int startY, int endX, int endY, int leadRef, int imgRef)
        => items[(idmCode, idmBeatIndex, idmLeadIndex)] = idmValue;

    public float GetANITEM(string idmCode, int idmBeatIndex, int idmLeadIndex)
        => items.TryGetValue((idmCode, idmBeatIndex, idmLeadIndex), out var value) ? value : -9;

    public void LoadRBFileCaliper(bool enabled) => View(nameof(LoadRBFileCaliper), enabled);

    public void RepBeatSuperImposition(bool enabled) => View(nameof(RepBeatSuperImposition), enabled);

    public void VisualizeVectorMagnitude(bool enabled) => View(nameof(VisualizeVectorMagnitude), enabled);

    public void ShowQTc(bool enabled) => View(nameof(ShowQTc), enabled);

    private void View(string view, bool enabled)
    {
        if (enabled) views.Add(view);
        else views.Remove(view);
    }

    private int Load(XDocument document)
    {
        ecg = document;
        return 1;
    }
}
