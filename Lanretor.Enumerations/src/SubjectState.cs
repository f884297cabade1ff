/*
 * Enumerates the states a subject can be in, each with a label and key; InStudy is 0, the default
 * value.
 */
namespace Lanretor.Enumerations
{
     public enum SubjectState
    {
        [SubjectStateAttribute("In-Study", "STATE_INSTUDY")]
        InStudy,
        [SubjectStateAttribute("Training", "STATE_TRAINING")]
        Practice,
        [SubjectStateAttribute("Certification", "STATE_CERT")]
        Certification
    }
}
