/*
 * Four facing directions, with Left as the default zero value.
 */
using UnityEngine;

public enum FacingDir {
    Left, Right, Up, Down
}
