/*
 * Checks the VCD document model without any server: building a document through its Create and Add
 * helpers, writing it to XML and JSON and parsing it back with ParseHelper, sealing it in an
 * encrypted envelope, and the queries that report which collections and references a document
 * holds. Document() builds the shared sample most tests start from.
 */
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using Lanretor.Vcd.Enums;
using Lanretor.Vcd.Extensions;
using Lanretor.Vcd.Helpers;
using Lanretor.Vcd.Models;
using Lanretor.Vcd.Models.EDiaryV2;
using Lanretor.Vcd.Models.EDiaryV2.Extensions;
using Newtonsoft.Json;

namespace Lanretor.Tests;

public class VcdTests
{
    private static readonly Guid StudyId = Guid.NewGuid(), SiteId = Guid.NewGuid(), SubjectId = Guid.NewGuid();
    /// <summary>
    /// A non-zero offset makes the date round trips compare a real instant; DateTimeOffset equality
    /// compares the UTC instant, not the offset.
    /// </summary>
    private static readonly DateTimeOffset Occurred = new(2024, 9, 7, 13, 40, 0, TimeSpan.FromHours(1));

    /// <summary>
    /// The sample holds one study, one subject referring to StudyId and SiteId with no site entry,
    /// one FVC session with a single test of index 1, an empty ECG session and one error; the
    /// Contains and unknown-reference tests depend on this content.
    /// </summary>
    private static VcdModel Document()
    {
        var vcd = BaseVcdModel.Create();
        vcd.AddStudy(VcdStudyModel.Create(StudyId));
        vcd.AddSubject(VcdSubjectModel.Create(StudyId, SiteId, SubjectId));
        var session = VcdFvcSessionModel.Create(Guid.NewGuid(), SubjectId, Guid.NewGuid(), Occurred);
        vcd.AddFvcSession(session);
        vcd.AddEcgSession(new VcdEcgSessionModel());
        vcd.FvcSessions[0].Tests = new() { VcdFvcTestModel.Create(Guid.NewGuid(), Occurred, 1) };
        vcd.AddError(400, "bad");
        return vcd;
    }

    [Fact]
    public void DocumentRoundTripsThroughXml()
    {
        var vcd = Document();
        var xml = vcd.ToXml();
        Assert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-8\"?><vcd", xml);

        var parsed = ParseHelper.Parse<VcdModel>(xml, ContentType.Xml);

        Assert.Equal(vcd.Id, parsed.Id);
        Assert.Equal(1, parsed.Version);
        Assert.Equal(SubjectId, parsed.Subjects.Single().Id);
        Assert.Equal(StudyId, parsed.Studies.Single().Id);
        Assert.Equal(Occurred, parsed.FvcSessions.Single().Occurred);
        Assert.Equal(1, parsed.FvcSessions.Single().Tests.Single().Index);
        Assert.Equal(vcd.Errors.Single().Message, parsed.Errors.Single().Message);
        Assert.Throws<InvalidOperationException>(() => ParseHelper.Parse<VcdModel>("<vcd", ContentType.Xml));
    }

    [Fact]
    public void DocumentRoundTripsThroughJson()
    {
        var vcd = Document();
        var json = JsonConvert.SerializeObject(vcd);
        Assert.Contains("\"_id\":\"" + vcd.Id, json);

        var parsed = ParseHelper.Parse<VcdModel>(json, ContentType.Json);

        Assert.Equal(vcd.Id, parsed.Id);
        Assert.Equal(SubjectId, parsed.Subjects.Single().Id);
        Assert.Equal(Occurred, parsed.FvcSessions.Single().Occurred);
    }

    [Fact]
    public void EncryptedEnvelopeOpensWithTheDeviceScheme()
    {
        var vcd = Document();

        var envelope = EncryptHelper.EncryptVcd(vcd, "application/xml");

        Assert.Equal(vcd.Id, envelope.Id);
        Assert.Equal(vcd.Version, envelope.Version);
        using var aes = Aes.Create();
        // Derives 48 bytes with PBKDF2 over SHA-1 at 1000 iterations: the first 32 are the AES-256
        // key, the last 16 the CBC IV, and DecryptCbc uses PKCS7 padding by default. Recomputing
        // the scheme here means any change to it in EncryptHelper fails this test.
        var keyIv = Rfc2898DeriveBytes.Pbkdf2(Encoding.UTF8.GetBytes("DEVICE_DATA_KEY_PLACEHOLDER"), new byte[8], 1000, HashAlgorithmName.SHA1, 48);
        aes.Key = keyIv[..32];
        var plain = Encoding.UTF8.GetString(aes.DecryptCbc(Convert.FromBase64String(envelope.Content), keyIv[32..48]));
        Assert.Equal(vcd.ToXml(), plain);
        // The MAC is Base64 of the MD5 of the UTF-8 plaintext, not of the ciphertext.
        Assert.Equal(Convert.ToBase64String(MD5.HashData(Encoding.UTF8.GetBytes(plain))), envelope.Mac);
        Assert.Equal(vcd.Id, ParseHelper.Parse<VcdEncryptedModel>(envelope.ToXml(), ContentType.Xml).Id);

        // The content type only picks the plaintext's format; the JSON envelope opens with the
        // same key and IV.
        var json = EncryptHelper.EncryptVcd(vcd, "application/json");
        var jsonPlain = Encoding.UTF8.GetString(aes.DecryptCbc(Convert.FromBase64String(json.Content), keyIv[32..48]));
        Assert.Equal(vcd.Id, ParseHelper.Parse<VcdModel>(jsonPlain, ContentType.Json).Id);
    }

    [Fact]
    public void ContainsAndContainedIdsReportWhatTheDocumentHolds()
    {
        // A fresh model gives false and an empty sequence, not null, for collections it never
        // received.
        var empty = new VcdModel();
        Assert.False(empty.ContainsSubjects());
        Assert.Empty(empty.ContainedSubjectIds());

        var vcd = Document();
        Assert.True(vcd.ContainsStudies() && vcd.ContainsSubjects() && vcd.ContainsFvcSessions() && vcd.ContainsEcgSessions() && vcd.ContainsErrors());
        Assert.False(vcd.ContainsSites() || vcd.ContainsPcfSessions() || vcd.ContainsEDiarySessions());
        Assert.Equal(new[] { SubjectId }, vcd.ContainedSubjectIds());
        Assert.Equal(new[] { StudyId }, vcd.ContainedStudyIdsFromSubjects());

        // ContainsOverreadSessions looks only at OverreadSessions: once that is null it is false,
        // even with an entry in OverreadResolutions.
        vcd.OverreadSessions = new() { new VcdOvereadSessionModel() };
        Assert.True(vcd.ContainsOverreadSessions());
        vcd.OverreadSessions = null;
        vcd.OverreadResolutions = new() { new VcdOverreadResolutionModel() };
        Assert.False(vcd.ContainsOverreadSessions());
    }

    [Fact]
    public void UnknownReferencesAreThoseWithNoEntry()
    {
        // Worked case: the added subject brings a new study id, the one unknown study; both
        // subjects use SiteId, now listed in Sites, so no site is unknown; of the eDiary sessions,
        // the one on SubjectId is known, the stranger added twice yields a single id, and the
        // session left as created adds nothing.
        var vcd = Document();
        var strangerId = Guid.NewGuid();
        vcd.AddSubject(VcdSubjectModel.Create(Guid.NewGuid(), SiteId, Guid.NewGuid()));
        vcd.Sites = new() { VcdSiteModel.Create(SiteId) };
        var known = VcdEDiarySessionModel.Create();
        known.SubjectId = SubjectId;
        var unknown = VcdEDiarySessionModel.Create();
        unknown.SubjectId = strangerId;
        vcd.AddEDiarySession(known);
        vcd.AddEDiarySession(unknown);
        vcd.AddEDiarySession(unknown);
        vcd.AddEDiarySession(VcdEDiarySessionModel.Create());

        Assert.Equal(vcd.Subjects[1].StudyId, Assert.Single(vcd.ContainedUnknownStudyIds()));
        Assert.Empty(vcd.ContainedUnknownSiteIds());
        Assert.Equal(strangerId, Assert.Single(vcd.ContainedUnknownSubjectIds()));
    }

    [Fact]
    public void UnsetOptionalIdsStayUnset()
    {
        // Clearing SubjectId and the base class's VisitId reads back null, so an unset optional id
        // is not replaced by a default value.
        var session = VcdEDiarySessionModel.Create();
        session.SubjectId = null;
        ((VcdGenericSessionModel)session).VisitId = null;
        Assert.Null(session.SubjectId);
        Assert.Null(((VcdGenericSessionModel)session).VisitId);
    }

    [Fact]
    public void DatesRoundTripWhateverTheCulture()
    {
        // Null formats as an empty string, and a whitespace string is rejected with
        // ArgumentException rather than parsed.
        Assert.Equal(Occurred, Occurred.ToVcdDateTimeOffsetString().ToVcdDateTimeOffset());
        Assert.Equal("", ((DateTimeOffset?)null).ToVcdDateTimeOffsetString());
        Assert.Throws<ArgumentException>(() => " ".ToVcdDateTimeOffset());

        // German formats dates and numbers differently from the invariant culture, so this round
        // trip shows Occurred does not depend on the current culture; the finally restores it for
        // later tests on this thread.
        var culture = CultureInfo.CurrentCulture;
        try
        {
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            var questionnaire = VcdEDiaryQuestionnaireModel.Create();
            questionnaire.Occurred = Occurred;
            Assert.Equal(Occurred, questionnaire.Occurred);
        }
        finally
        {
            CultureInfo.CurrentCulture = culture;
        }

        Assert.Equal(Occurred, VcdEcgRecordingModel.Create(Guid.NewGuid(), Occurred, 2).Occurred);
    }

    [Fact]
    public void AssessmentCollectsItsParts()
    {
        var assessment = VcdEDiaryAssessmentModel.Create(Guid.NewGuid(), Occurred);
        Assert.False(assessment.HasSessions() || assessment.HasSpirometryTests() || assessment.HasAlerts());

        // AddSession and AddCompliance ignore null, so one session is counted and HasCompliances
        // stays false.
        assessment.AddSession(new VcdEDiaryAssessmentSessionModel());
        assessment.AddSession(null);
        assessment.AddSpirometryTest(VcdEDiaryAssessmentSpirometryTestModel.Create());
        assessment.AddQuestionaireTest(new VcdEDiaryAssessmentQuestionnaireModel());
        assessment.AddAlert(VcdEDiaryAlertModel.Create());
        assessment.AddCompliance(null);
        assessment.AddNote(new VcdNoteModel());
        assessment.AddAuditEvent(new VcdAuditTrailEventModel());

        Assert.Single(assessment.Sessions);
        Assert.Equal(EDiaryTestType.ED_SPIROMETRY_TEST, assessment.SpirometryTests.Single().TestType);
        Assert.Equal(EDiaryTestType.ED_QUESTIONAIRE_TEST, assessment.QuestionaireTests.Single().TestType);
        Assert.True(assessment.HasAlerts());
        Assert.False(assessment.HasCompliances());
        Assert.Single(assessment.Notes);
        Assert.Single(assessment.AuditEvents);
        ((VcdEDiaryAssessmentModel)null).AddAlert(VcdEDiaryAlertModel.Create());

        // The AddAlert call on a null assessment just above is an extension call and must return
        // without throwing.
        var vcd = new VcdModel();
        vcd.AddEDiaryAssessment(assessment);
        Assert.True(vcd.ContainsEDiaryAssessments());
    }
}
