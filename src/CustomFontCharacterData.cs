using UnityEngine;
using System.Collections.Generic;

public class CustomFontCharacterData {
	/* [
	{
        "baselineOffset": 0,
        "index": 32,
        "uv": {
            "width": 0,
            "x": 0,
            "y": 0.984375,
            "height": 0
        },
        "vert": {
            "width": 0,
            "x": 0,
            "y": 4.000001,
            "height": 0
        },
        "width": 17.000004,
        "flipped": false
    }
	data array can be found in custom font json file
	*/

	public Dictionary<int,CustomCharacterInfo>m_character_infos;

	/// <summary>
	/// Starts with an empty map. Reading an index that was never added through the indexer throws,
	/// so look entries up with TryGetValue.
	/// </summary>
	public CustomFontCharacterData() {
		m_character_infos = new Dictionary<int,CustomCharacterInfo>();
	}
};
