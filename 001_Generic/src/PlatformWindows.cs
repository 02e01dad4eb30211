/// <summary>
/// Windows: identyfikator maszyny to adres MAC.
/// </summary>
public class PlatformWindows : PlatformAdapter {
	
	public PlatformWindows() {
		_PlatformType = PlatformType.WINDOWS;
	}
	
	public override string GetPlatformId() {
		return GetMACAddress();
	}
}
