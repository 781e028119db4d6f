// Stand-in for TextFxHelperMethods (TextFx): reads a Color {"r","g","b","a"} or a Vector3
// {"x","y","z"} from a Boomlagoon JSON object.
using Boomlagoon.JSON;
using UnityEngine;

public static class TextFxHelperMethods
{
    public static Color JSONtoColor(this JSONObject json)
    {
        return new Color((float)json["r"].Number, (float)json["g"].Number, (float)json["b"].Number, (float)json["a"].Number);
    }

    public static Vector3 JSONtoVector3(this JSONObject json)
    {
        return new Vector3((float)json["x"].Number, (float)json["y"].Number, (float)json["z"].Number);
    }
}
