using UnityEngine;
using System.Collections;

/// <summary>
/// Tier-12 shark (named "12"); two of them merge through "tweleveValue".
/// </summary>
public class Shark12 : Creature
{
    public override int tierIndex { get { return 11; } }
    public override bool isAlien { get { return false; } }
    public override string mergeKey { get { return "tweleveValue"; } }
}
