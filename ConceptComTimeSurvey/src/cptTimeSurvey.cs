using System.Runtime.InteropServices;

namespace ConceptComTimeSurvey
{
	public enum xn_eTimeSurveyProductionSheets
	{
	}

	public enum xn_eTimeSurveyModes
	{
		eSurveyModeProduction
	}

	public enum xn_eWriteAndCheckRollBacks
	{
		eRollBackOnError
	}

	/// <summary>
	/// The class interfaces of the components, over their underscore interfaces.
	/// </summary>
	[ComImport()]
	[GuidAttribute("E317BF7C-CE2D-4DB7-9B24-DE3CA42263E1")]
	public interface cptTimeSurveyErrs : _cptTimeSurveyErrs
	{
	}

	[ComImport()]
	[GuidAttribute("FFA97B44-E7C1-4D5E-9967-4E325BDF89FB")]
	public interface cptTimeSurveyObj : _cptTimeSurveyObj
	{
	}

	[ComImport()]
	[GuidAttribute("988C6CA6-41A6-46C1-AB2B-172F577ADE4D")]
	public interface cptTimeSurveyDets : _cptTimeSurveyDets
	{
	}
}
