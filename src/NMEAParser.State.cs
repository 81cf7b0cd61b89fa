/*
 * Enumerates parser states, from start of message to two checksum characters, plus Text or Hex
 * data modes.
 */
namespace NaviViewer
{
	public enum NMEAState
	{
		NP_STATE_SOM,
		NP_STATE_CMD,
		NP_STATE_DATA,
		NP_STATE_CHECKSUM_1,
		NP_STATE_CHECKSUM_2
	};

	public enum DataMode
	{
		Text,
		Hex,
	};
}
