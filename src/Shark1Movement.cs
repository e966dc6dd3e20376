using UnityEngine;
using System.Collections;

/// <summary>
/// Tier-1 shark's mover: lives on bg1 like tiers 4-6 and drifts and lunges as Shark4Movement does.
/// </summary>
public class Shark1Movement : Shark4Movement
{
}
