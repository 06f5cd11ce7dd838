/*
 * Two enable options, DoNothing and EnableThenPlay, with default values zero and one.
 */
namespace AnimationOrTween
{
	public enum EnableCondition
	{
		DoNothing,
		EnableThenPlay,
	}
}
