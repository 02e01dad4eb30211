/*
 * Three animation states, with Idle as the default zero value.
 */
using UnityEngine;

public enum anim {
    Idle, WalkLeft, WalkRight
}
