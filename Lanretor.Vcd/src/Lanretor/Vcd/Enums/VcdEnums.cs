namespace Lanretor.Vcd.Enums
{
    /// <summary>
    /// The kind of test in an e-Diary assessment.
    /// </summary>
    public enum EDiaryTestType
    {
        ED_SPIROMETRY_TEST,
        ED_QUESTIONAIRE_TEST
    }

    /// <summary>
    /// The electrode placement of an ECG lead.
    /// </summary>
    public enum EcgLeadType
    {
        I,
        II,
        III,
        aVR,
        aVL,
        aVF,
        V1,
        V2,
        V3,
        V4,
        V5,
        V6
    }

    public enum Overread360Status
    {
        Pending,
        InProgress,
        Completed
    }

    public enum Overread360ResolutionStatus
    {
        Unresolved,
        Resolved
    }

    public enum UserTestAcceptability
    {
        Acceptable,
        Usable,
        NotAcceptable
    }

    /// <summary>
    /// The names are the wire values of a reference session's type.
    /// </summary>
    public enum AssessmentReferenceType
    {
        Spirometry,
        Questionnaire
    }

    /// <summary>
    /// The serialization of a VCD document.
    /// </summary>
    public enum ContentType
    {
        Xml,
        Json
    }
}
