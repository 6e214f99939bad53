using UnityEngine;

// These functions add extra commands at the bottom of the debug output. These are invisible in the console output, however
// Console Pro picks up on these and can execute certain actions in response to them such as enable filters

public static class ConsoleProDebug {

	public static void Clear()
	{
	}

	// Enables the specified filter name and disables all others
	public static void LogToFilter( string inLog, string inFilterName )
	{
		// The command follows a newline so it sits after the visible message. The filter name is
		// inserted verbatim into the quoted field.
		Debug.Log( inLog + "\nCPAPI:{\"cmd\":\"Filter\" \"name\":\"" + inFilterName + "\"}" );
	}

    // Enables the specified watch panel
    public static void Watch(string inName, string inValue)
    {
        // The watch entry is keyed by inName. The value appears only in the logged message.
        Debug.Log(inName + " : "+inValue+ "\nCPAPI:{\"cmd\":\"Watch\" \"name\":\"" + inName + "\"}");
    }
}
