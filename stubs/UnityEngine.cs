// Stand-in for Unity's UnityEngine assembly, which the engine hands to these scripts. It holds
// only the types that the scripts name, with no members and no engine behaviour.

namespace UnityEngine
{
    /// <summary>
    /// Stand-in for Unity's base class of data assets.
    /// </summary>
    public class ScriptableObject
    {
    }

    /// <summary>
    /// Stand-in for Unity's material.
    /// </summary>
    public class Material
    {
    }
}
