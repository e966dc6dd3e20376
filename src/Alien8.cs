using UnityEngine;
using System.Collections;

/// <summary>
/// Tier-8 alien (named "1.8"); two of them merge through "eightAlienValue".
/// </summary>
public class Alien8 : Creature
{
    public override int tierIndex { get { return 7; } }
    public override bool isAlien { get { return true; } }
    public override string mergeKey { get { return "eightAlienValue"; } }
}
