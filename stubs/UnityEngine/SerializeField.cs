// Unity engine stand-in, not Unity.
using System;

namespace UnityEngine;

public sealed class SerializeField : Attribute
{
}
