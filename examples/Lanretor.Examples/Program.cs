using Lanretor.Enumerations;
using Lanretor.Riff;
using Lanretor.Riff.Extensions;
using Lanretor.Riff.Wave;
using Lanretor.Vcd.Enums;
using Lanretor.Vcd.Extensions;
using Lanretor.Vcd.Helpers;
using Lanretor.Vcd.Models;
using Lanretor.WebPortal.Client;
using Newtonsoft.Json;

// Lanretor.Enumerations: a device type's metadata, and a parameter found by its external code.
var statStrip = Lanretor.Enumerations.DeviceType.StatStripXpress2.GetAttribute<DeviceTypeAttribute>();
Console.WriteLine($"Enumerations device {statStrip.ExternalCode}: {statStrip.Name}");
Console.WriteLine($"Enumerations parameter PARAM_FEV1 is {"PARAM_FEV1".GetParameterTypeFromExternalCode()} in {ParameterType.Fev1.GetAttribute<ParameterTypeAttribute>().UnitType}");

// Lanretor.Riff: a one second 440 Hz tone written, read back and split into its two channels.
var wave = new MemoryStream();
using (var writer = new WaveWriter(wave, WaveEncoding.PCM, 8000, 2, 8000, 16, RiffFormat.RIFF, leaveOpen: true))
{
    for (var i = 0; i < 8000; i++)
    {
        var value = (int)(10000 * Math.Sin(2 * Math.PI * 440 * i / 8000));
        writer.WriteSample(new[] { value, -value });
    }
}
wave.Position = 0;
var left = new MemoryStream();
var right = new MemoryStream();
using (var reader = new WaveReader(wave))
{
    Console.WriteLine($"Riff wave: {reader.Channels} channels, {reader.Samples} samples, {reader.Length().TotalSeconds} s, {wave.Length} bytes");
    reader.SplitChannels(new List<Stream> { left, right });
}
using (var leftReader = new WaveReader(new MemoryStream(left.ToArray())))
{
    leftReader.ReadSample();
    Console.WriteLine($"Riff split: left channel {leftReader.Channels} channel, {leftReader.Samples} samples, second value {leftReader.ReadSample()[0]}");
}

// Lanretor.WebPortal.Client: a device configuration read from the JSON a device sends.
var configuration = JsonConvert.DeserializeObject<DeviceConfiguration>(
    """{"resource":[{"type":"vxc","subType":"lang","version":"2.1","text":"English"},{"type":"app","version":"1.0.90","softwareFileName":"app.bin"}]}""");
foreach (var resource in configuration.Resource)
{
    Console.WriteLine($"Web portal resource {resource.Type} {resource.Version} {resource.Text ?? resource.SoftwareFileName}");
}

// Lanretor.Vcd: a VCD document serialized to XML and parsed back, then wrapped for a device.
var vcd = BaseVcdModel.Create();
vcd.AddSubject(VcdSubjectModel.Create(Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid()));
vcd.AddError(404, "no data");
var xml = vcd.ToXml();
var parsed = ParseHelper.Parse<VcdModel>(xml, ContentType.Xml);
Console.WriteLine($"VCD xml of {xml.Length} characters parsed: id matches {parsed.Id == vcd.Id}, {parsed.Subjects.Count} subject, error \"{parsed.Errors[0].Message}\"");
var envelope = EncryptHelper.EncryptVcd(vcd, "application/xml");
Console.WriteLine($"VCD encrypted envelope: {envelope.Content.Length} characters of content, mac {envelope.Mac}");
