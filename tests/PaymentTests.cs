/*
 * Drives the unlock dialog on the second menu page through one scripted host run. It submits a
 * code, then tries the payment form with a partial address, a complete address with a bad coin
 * count, and a good count, and finally asks for bought coins. The expected marks are listed in the
 * order the script produces them.
 */
using Xunit;

/// <summary>The unlock dialog (menu page 2): licence and billing stand-ins answer refused and unpaid.</summary>
public class PaymentTests
{
	[Fact]
	public void UnlockDialogRefusesTokensAndChecksPaymentsBeforeOpeningThem()
	{
		// The address is typed in two parts, so the first payment click sees "zly-adres" alone and
		// the second sees the whole address, which appears in the opened link with its @ encoded
		// as %40.
		string output = HostSession.Run("wait 3.5\nclick 1/2 >\nclick PŁATNOŚCI\nclick Odblokuj\nprint\n"
			+ "field 1\ntype ABC-123\nprint\nclick Odblokuj\nprint\n"
			+ "field 2\ntype zly-adres\nclick PayPal_PL\nprint\nfield 2\ntype @poczta.pl\nclick PayPal_PL\n"
			+ "field 3\npress Backspace\ntype 3\nclick PayPal_PL #2\nprint\nfield 3\npress Backspace\ntype 7\nclick PayPal_PL #2\n"
			+ "click Pobierz kupione monety\nprint\nclick Powrot\nrun 2\nprint");
		HostSession.InOrder(output,
			"\"Odblokuj\"", "== MainMenu ==",
			"field \"ABC-123\"", "== MainMenu ==", "field \"\"", "Nieprawidłowy kod",
			"Podaj prawidłowy adres E-mail",
			"OPEN URL: http://game-service.example/payment?param=", "zly-adres%40poczta.pl",
			"Podaj prawidłową ilość monet",
			"OPEN URL: http://game-service.example/payment?param=", "%407",
			"Brak monet do pobrania",
			"== MainMenu ==", "\"DŹWIĘK\"");
		// This is the text printed before any code is typed, when the dialog has just opened, so
		// the error may not appear yet.
		string first = output.Substring(0, output.IndexOf("field \"ABC-123\""));
		Assert.DoesNotContain("Nieprawidłowy kod", first);
	}
}
