using UnityEngine;

public enum GameMode {
    Campaign, Arcade
}
