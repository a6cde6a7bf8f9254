/*
 * Serializable holder for three bone Transforms, set in the Unity inspector.
 */
using UnityEngine;
using System;
[Serializable]
public class ArmSystem2
{
    public Transform bone1;
    public Transform bone2;
    public Transform bone3;
}
