// Unity engine stand-in, not Unity.
namespace UnityEngine;

public class MonoBehaviour : Component
{
}
