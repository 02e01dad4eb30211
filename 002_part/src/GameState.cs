using UnityEngine;

public enum GameState {
    INIT, GAME, END, HIGHSCORE, INSERT_COIN, PAUSED, TO_NEXT_LEVEL, START_INFO, MEDALS
}
