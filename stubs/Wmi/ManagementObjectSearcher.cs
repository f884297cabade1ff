// Stand-in for WMI (System.Management) on machines without Windows. Instances of a class are kept
// as a JSON array of objects in <local application data>/wmi/<class>.json, which a test or a try
// fills; with no file the class has no instances. The searcher evaluates the WQL the program
// sends: SELECT * FROM class, with an optional WHERE of conditions (=, >) joined by AND.
using System.Collections;
using System.Globalization;
using System.Text.Json;
using System.Text.RegularExpressions;

namespace System.Management;

public sealed class ManagementObjectSearcher(string queryString) : IDisposable
{
    private static readonly Regex Query = new(@"^\s*SELECT\s+\*\s+FROM\s+(?<class>\w+)(\s+WHERE\s+(?<where>.+))?$", RegexOptions.IgnoreCase);

    private static readonly Regex Condition = new(@"^\s*(?<property>\w+)\s*(?<operator>=|>)\s*(""(?<text>[^""]*)""|'(?<text>[^']*)'|(?<number>-?\d+(\.\d+)?))\s*$");

    public static string Repository => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "wmi");

    public ManagementObjectCollection Get()
    {
        var query = Query.Match(queryString);
        if (!query.Success)
        {
            throw new ManagementException($"Invalid query '{queryString}'");
        }

        var conditions = query.Groups["where"].Success
            ? Regex.Split(query.Groups["where"].Value, @"\s+AND\s+", RegexOptions.IgnoreCase).Select(c => Condition.Match(c)).ToArray()
            : [];
        if (conditions.Any(c => !c.Success))
        {
            throw new ManagementException($"Invalid query '{queryString}'");
        }

        var path = Path.Combine(Repository, query.Groups["class"].Value + ".json");
        // A class with no file simply has no instances here, where System.Management throws
        // ManagementException for a class WMI does not know.
        var instances = File.Exists(path)
            ? JsonSerializer.Deserialize<Dictionary<string, JsonElement>[]>(File.ReadAllText(path))
            : [];

        return new ManagementObjectCollection(instances
            .Where(instance => conditions.All(c => Matches(instance, c)))
            .Select(instance => new ManagementBaseObject(instance)));
    }

    private static bool Matches(Dictionary<string, JsonElement> instance, Match condition)
    {
        if (!instance.TryGetValue(condition.Groups["property"].Value, out var value))
        {
            return false;
        }

        if (condition.Groups["text"].Success)
        {
            return value.ValueKind == JsonValueKind.String
                && string.Equals(value.GetString(), condition.Groups["text"].Value, StringComparison.OrdinalIgnoreCase);
        }

        if (value.ValueKind != JsonValueKind.Number)
        {
            return false;
        }

        var number = decimal.Parse(condition.Groups["number"].Value, CultureInfo.InvariantCulture);
        return condition.Groups["operator"].Value == "=" ? value.GetDecimal() == number : value.GetDecimal() > number;
    }

    public void Dispose()
    {
    }
}

public sealed class ManagementObjectCollection(IEnumerable<ManagementBaseObject> instances) : IEnumerable<ManagementBaseObject>, IDisposable
{
    private readonly ManagementBaseObject[] instances = instances.ToArray();

    public int Count => instances.Length;

    public IEnumerator<ManagementBaseObject> GetEnumerator() => ((IEnumerable<ManagementBaseObject>)instances).GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

    public void Dispose()
    {
    }
}

public class ManagementBaseObject
{
    internal ManagementBaseObject(Dictionary<string, JsonElement> instance)
    {
        // Every JSON number becomes a decimal in this stub, where System.Management gives each
        // value its CIM type, such as UInt32 or String.
        Properties = new PropertyDataCollection(instance.Select(p => new PropertyData(p.Key, p.Value.ValueKind switch
        {
            JsonValueKind.String => p.Value.GetString(),
            JsonValueKind.Number => p.Value.GetDecimal(),
            JsonValueKind.True => true,
            JsonValueKind.False => false,
            _ => null,
        })));
    }

    public PropertyDataCollection Properties { get; }
}

public sealed class PropertyDataCollection(IEnumerable<PropertyData> properties) : IEnumerable
{
    private readonly PropertyData[] properties = properties.ToArray();

    public IEnumerator GetEnumerator() => properties.GetEnumerator();
}

public sealed class PropertyData(string name, object value)
{
    public string Name { get; } = name;

    public object Value { get; } = value;
}

public sealed class ManagementException(string message) : Exception(message);
