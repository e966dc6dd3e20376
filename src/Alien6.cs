using UnityEngine;
using System.Collections;

/// <summary>
/// Tier-6 alien (named "1.6"); two of them merge through "sixAlienValue".
/// </summary>
public class Alien6 : Creature
{
    public override int tierIndex { get { return 5; } }
    public override bool isAlien { get { return true; } }
    public override string mergeKey { get { return "sixAlienValue"; } }
}
