/*
 * Checks that the web portal client models read JSON and write it back unchanged, so no field is
 * dropped, renamed or reshaped on the way through. One shared helper does each round trip. One
 * test also reads every resource field of a device configuration. The other test sends device
 * record payloads through the helper, including nested notes, tests, questionnaires, compliance
 * entries and alerts.
 */
using Lanretor.WebPortal.Client;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Lanretor.Tests;

public class WebPortalClientTests
{
    /// <summary>
    /// Deserializes into T, serializes the model again and compares the two token trees. The check
    /// fails on any value that is missing, added or changed, so the model must write no property
    /// the input lacks.
    /// </summary>
    private static void RoundTrips<T>(string json)
    {
        var model = JsonConvert.DeserializeObject<T>(json);
        var written = JObject.Parse(JsonConvert.SerializeObject(model));
        // The written JSON is the failure message, so a mismatch shows what the model actually
        // produced.
        Assert.True(JToken.DeepEquals(JObject.Parse(json), written), written.ToString());
    }

    [Fact]
    public void DeviceConfigurationCarriesEveryResourceField()
    {
        // Each of the seven resource properties gets a distinct value, so two swapped mappings
        // would fail the tuple check below.
        const string json = """
            {"resource":[{"type":"vxc","subType":"lang","version":"2.1","content":"PGE+","text":"English","softwareFileName":"app.bin","softwareFileChecksum":"ab12"}]}
            """;
        var configuration = JsonConvert.DeserializeObject<DeviceConfiguration>(json);
        var resource = Assert.Single(configuration.Resource);
        // The tuple keeps the same field order as the JSON, so all seven values are checked in one
        // assertion.
        Assert.Equal(("vxc", "lang", "2.1", "PGE+", "English", "app.bin", "ab12"),
            (resource.Type, resource.SubType, resource.Version, resource.Content, resource.Text, resource.SoftwareFileName, resource.SoftwareFileChecksum));
        RoundTrips<DeviceConfiguration>(json);
    }

    [Fact]
    public void DeviceRecordsPassThroughFieldForField()
    {
        // Covers offset timestamps, decimals, a boolean, an integer age and a nested note array in
        // one subject record.
        RoundTrips<SubjectCreation>("""
            {"id":"0b8e5a3c-6a1e-4f57-9d4e-0c4b8f0e2a11","studyId":"1b8e5a3c-6a1e-4f57-9d4e-0c4b8f0e2a11","siteId":"2b8e5a3c-6a1e-4f57-9d4e-0c4b8f0e2a11",
             "number":"S-01","alternativeNumber":"A1","randomisationNumber":"R9","isRandomised":true,"randomisationDateTime":"2024-09-07T13:40:00+01:00",
             "firstName":"Ann","middleName":"B","lastName":"Cole","smokingStatus":"never","populationGroup":"3b8e5a3c-6a1e-4f57-9d4e-0c4b8f0e2a11",
             "populationGroupLabel":"GLI","gender":"F","dateOfBirth":"1980-05-17T00:00:00+00:00","age":44,"height":170.5,"weight":61.2,"state":"Active",
             "note":[{"id":"n1","recorded":"2024-09-07T13:40:00+01:00","user":"tech","comment":"ok"}]}
            """);
        // The same alert and compliance shapes come back later inside the diary session, so each
        // is checked both standalone and nested.
        RoundTrips<AlertCreation>("""{"id":3,"occurred":"2024-09-07T13:40:00+01:00","type":2,"threshold":[{"id":1,"value":80}],"confirmed":true}""");
        RoundTrips<DiaryComplianceCreation>("""{"id":4,"occurred":"2024-09-07T13:40:00+01:00","type":1,"recorded":5,"expected":7,"duration":14,"confirmed":false}""");
        RoundTrips<CalibrationCreation>("""
            {"serialNumber":"27070","deviceType":"DT_P230_EDIARY","syringeSerial":"SY1","referenceVol":3.0,"measuredExp":2.98,"measuredInsp":3.01,"temperature":21.5,"pressure":1013,"humidity":40,"altitude":120}
            """);
        RoundTrips<DeviceAuditTrailCreation>("""
            {"code":"A1","occurred":"2024-09-07T13:40:00+01:00","summary":"s","comment":"c","user":"u","sourceVersion":"1.0","source":"dev","deviceId":"27070","deviceType":"DT_P230_EDIARY","custom":"x"}
            """);
        // The nested auditEvents entry has only three fields, so this passes only if the model
        // writes nothing for the audit fields left unset.
        RoundTrips<DiarySession>("""
            {"id":"4b8e5a3c-6a1e-4f57-9d4e-0c4b8f0e2a11","subjectId":"0b8e5a3c-6a1e-4f57-9d4e-0c4b8f0e2a11","visitId":"V1","occurred":"2024-09-07T13:40:00+01:00",
             "key":"k","technician":"t","batteryLevel":80,"serialNumber":"27070","accuracyChecked":"2024-09-01T08:00:00+01:00",
             "test":[{"occurred":"2024-09-07T13:40:00+01:00","index":1,"accepted":true,"qualityFlags":0,"fvc":4.1,"pef":8.2,"fev1":3.3}],
             "questionnaire":[{"id":"5b8e5a3c-6a1e-4f57-9d4e-0c4b8f0e2a11","questionnaireId":"6b8e5a3c-6a1e-4f57-9d4e-0c4b8f0e2a11","questionnaireName":"ACQ","score":12,
               "occurred":"2024-09-07T13:40:00+01:00","answer":[{"questionIndex":1,"answerIndex":2,"answerWeight":3,"answer":"often"}]}],
             "compliance":[{"id":4,"occurred":"2024-09-07T13:40:00+01:00","type":1,"recorded":5,"expected":7,"duration":14,"confirmed":false}],
             "alert":[{"id":3,"occurred":"2024-09-07T13:40:00+01:00","type":2,"threshold":[{"id":1,"value":80}],"confirmed":true}],
             "note":[{"id":"n1","recorded":"2024-09-07T13:40:00+01:00","user":"tech","comment":"ok"}],
             "auditEvents":[{"code":"A1","occurred":"2024-09-07T13:40:00+01:00","summary":"s"}]}
            """);
    }
}
