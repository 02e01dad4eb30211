/// <summary>
/// Plain enums for dialog modes, highscore scope, message severity and SkrzyniaType, whose values
/// jump from 6 to 10.
/// </summary>
public enum DIALOG_MODE
{
    INFO = 0,
    UNLOCK = 1,
    MEDALS = 2,
}

public enum HS_TYPE
{
    HS_LOCAL = 0,
    HS_GLOBAL = 1,
}

public enum MsgType
{
    INFO = 0,
    WARNING = 1,
    ERROR = 2,
}

public enum SkrzyniaType
{
    None = 0,
    Strzal = 1,
    Harpun = 2,
    Zegar = 3,
    Bomba = 4,
    Wabik = 5,
    Oslona = 6,
    Niespodzianka = 10,
}
