using UnityEngine;
using System.Collections;

/// <summary>
/// Tier-9 alien (named "1.9"); two of them merge through "nineAlienValue".
/// </summary>
public class Alien9 : Creature
{
    public override int tierIndex { get { return 8; } }
    public override bool isAlien { get { return true; } }
    public override string mergeKey { get { return "nineAlienValue"; } }
}
