// TEMPORARY placeholder so the build compiles before the real class lands: delete this file when
// the real class is written (it must not stay in the game).
public class PlatformWindows : PlatformAdapter { public override string GetPlatformId(){return "";} }
