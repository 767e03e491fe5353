// CRoutesMapping
using System.Runtime.InteropServices;

namespace TALVEREL.Unmanaged.Structures
{
	/// <summary>
	/// Holds a static table that pairs SureScripts route-of-administration text with a two-letter
	/// Medispan route code, along with public static index and count fields.
	/// </summary>
	public class CRoutesMapping
	{
		// Members
		public static int nCurRoutesMappingIx = 0;

		/// <summary>
		/// Sequential layout with Pack=1 fixes the field order and removes padding when the struct
		/// is marshaled.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1)]
		public struct RoutesMapping 
		{
			// Members
			private string sureScriptsRoutes;
			/// <summary>
			/// Both fields are assigned only in the constructor, so an entry's pair stays fixed.
			/// </summary>
			private string medispanRoutes;
			/// <summary>
			/// Stores both strings exactly as passed, with no validation.
			/// </summary>
			public RoutesMapping(string surescripts, string medispan)
			{
				sureScriptsRoutes = surescripts;
				medispanRoutes = medispan;
			}
			public string SureScriptsRoutes
			{
				get
				{
					return sureScriptsRoutes;
				}
			}
			public string MedispanRoutes
			{
				get
				{
					return medispanRoutes;
				}
			}
		}

		/// <summary>
		/// The 36 entries are sorted by description, except "N/A"/"XX", which comes last. Every
		/// description and every code appears only once, so lookup works one-to-one in either
		/// direction.
		/// </summary>
		public static readonly RoutesMapping [] _RoutesMapping =
		{
			new RoutesMapping("Buccal" ,"BU"),
			new RoutesMapping("Combination","CO"),
			new RoutesMapping("Dental","DT"),
			new RoutesMapping("Epidural","EP"),
			new RoutesMapping("External","EX"),
			new RoutesMapping("Implant","IL"),
			new RoutesMapping("Inhalation","IN"),
			new RoutesMapping("Injection","IJ"),
			new RoutesMapping("Intra-arterial","IA"),
			new RoutesMapping("Intra-articular","IX"),
			new RoutesMapping("Intracavernosal","IC"),
			new RoutesMapping("Intradermal","ID"),
			new RoutesMapping("Intramuscular","IM"),
			new RoutesMapping("Intraocular","IO"),
			new RoutesMapping("Intraperitoneal","IP"),
			new RoutesMapping("Intrapleural","PL"),
			new RoutesMapping("Intrathecal","IT"),
			new RoutesMapping("Intrauterine","IU"),
			new RoutesMapping("Intravenous","IV"),
			new RoutesMapping("Intravesical","IS"),
			new RoutesMapping("In vitro","VI"),
			new RoutesMapping("Irrigation","IR"),
			new RoutesMapping("Mouth/throat","MT"),
			new RoutesMapping("Nasal","NA"),
			new RoutesMapping("Ophthalmic","OP"),
			new RoutesMapping("Oral","OR"),
			new RoutesMapping("Otic","OT"),
			new RoutesMapping("Perfusion","PF"),
			new RoutesMapping("Rectal","RE"),
			new RoutesMapping("Subcutaneous","SC"),
			new RoutesMapping("Sublingual","SL"),
			new RoutesMapping("Transdermal","TD"),
			new RoutesMapping("Translingual","TL"),
			new RoutesMapping("Urethral","UR"),
			new RoutesMapping("Vaginal","VA"),
			new RoutesMapping("N/A","XX")
		};

		/// <summary>
		/// This must follow the array because static initializers run in order. It is set to 36
		/// once and is not recomputed.
		/// </summary>
		public static int nTotRoutesMapping = _RoutesMapping.Length;
	}

}
