using UnityEngine;
using System.Collections;

/// <summary>
/// Tier-7 alien (named "1.7"); two of them merge through "sevenAlienValue".
/// </summary>
public class Alien7 : Creature
{
    public override int tierIndex { get { return 6; } }
    public override bool isAlien { get { return true; } }
    public override string mergeKey { get { return "sevenAlienValue"; } }
}
