using UnityEngine;
using System.Collections;

/// <summary>
/// Tier-9 shark (named "9"); two of them merge through "nineValue".
/// </summary>
public class Shark9 : Creature
{
    public override int tierIndex { get { return 8; } }
    public override bool isAlien { get { return false; } }
    public override string mergeKey { get { return "nineValue"; } }
}
