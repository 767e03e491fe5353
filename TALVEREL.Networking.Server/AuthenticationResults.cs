/*
 * Holds one authorization flag, which defaults to false when not given.
 */
namespace TALVEREL.Networking.Server {
	public class AuthenticationResults {
		public bool authorized;
		public AuthenticationResults() {
			authorized = false;
		}
		public AuthenticationResults(bool Authorized) {
			authorized = Authorized;
		}
	}
}
