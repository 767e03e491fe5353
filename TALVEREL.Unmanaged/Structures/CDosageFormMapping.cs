// CDosageFormMapping
using System.Runtime.InteropServices;

namespace TALVEREL.Unmanaged.Structures
{
	/// <summary>
	/// Holds a static table that pairs a SureScripts dosage-form description with a Medispan
	/// dosage-form code, along with public static index and count fields.
	/// </summary>
	public class CDosageFormMapping
	{
		// Members
		public static int nCurDosageFormMappingIx = 0;

		/// <summary>
		/// Sequential layout keeps the two fields in the order they are declared. Pack=1 removes
		/// padding between them when the struct is marshaled.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1)]
		public struct DosageFormMapping 
		{
			/// <summary>
			/// Both fields are set only by the constructor and have no setter, so an entry's pair
			/// does not change after it is created.
			/// </summary>
			private string sureScriptsDosageForm;
			private string medispanDosageForm;

			/// <summary>
			/// Stores both strings as given, with no check for null, empty or duplicate values.
			/// </summary>
			public DosageFormMapping(string surescripts, string medispan)
			{
				sureScriptsDosageForm = surescripts;
				medispanDosageForm = medispan;
			}

			/// <summary>
			/// Read-only access: this property returns the stored description exactly as it was
			/// passed in.
			/// </summary>
			public string SureScriptsDosageForm
			{
				get
				{
					return sureScriptsDosageForm;
				}
			}

			/// <summary>
			/// Read-only access: this property returns the stored Medispan code exactly as it was
			/// passed in.
			/// </summary>
			public string MedispanDosageForm
			{
				get
				{
					return medispanDosageForm;
				}
			}
		}


		/// <summary>
		/// With 93 entries in ascending order of Medispan code, the table is not one-to-one.
		/// "Aerosol"/"AERO" appears twice, and "Liquid" maps to both "LIQD" and "LQPK". For
		/// example, a search for "Liquid" that stops at the first match returns "LIQD", so
		/// reordering entries changes the result. Readonly only keeps the array reference fixed,
		/// and elements can still be replaced by index.
		/// </summary>
		public static readonly DosageFormMapping [] _DosageFormMapping =
		{
			new DosageFormMapping("Aerosol Powder, breath activated","AEPB"),
			new DosageFormMapping("Aerosol, breath activated","AERB"),
			new DosageFormMapping("Aerosol","AERO"),   // Two mappings for same Medispan value
			new DosageFormMapping("Aerosol","AERO"),
			new DosageFormMapping("Aerosol Powder","AERP"),
			new DosageFormMapping("Aerosol Soln","AERS"),
			new DosageFormMapping("Bar","BAR"),
			new DosageFormMapping("Beads","BEAD"),
			new DosageFormMapping("Capsule","CAPS"),
			new DosageFormMapping("Tablet Chewable","CHEW"),
			new DosageFormMapping("Concentrate","CONC"),
			new DosageFormMapping("Capsule ER 12HR","CP12"),
			new DosageFormMapping("Capsule ER 24HR","CP24"),
			new DosageFormMapping("Capsule ER","CPCR"),
			new DosageFormMapping("Capsule DR","CPDR"),
			new DosageFormMapping("Capsule DR Part","CPEP"),
			new DosageFormMapping("Cap Sprinkle","CPSP"),
			new DosageFormMapping("Cream","CREA"),
			new DosageFormMapping("Crystals","CRYS"),
			new DosageFormMapping("Devices","DEVI"),
			new DosageFormMapping("Disk","DISK"),
			new DosageFormMapping("Diaphragm","DPRH"),
			new DosageFormMapping("Elixir","ELIX"),
			new DosageFormMapping("Emulsion","EMUL"),
			new DosageFormMapping("Enema","ENEM"),
			new DosageFormMapping("Fluid Extract","EXTR"),
			new DosageFormMapping("Film","FILM"),
			new DosageFormMapping("Flakes","FLAK"),
			new DosageFormMapping("Foam","FOAM"),
			new DosageFormMapping("Gas","GAS"),
			new DosageFormMapping("Gel","GEL"),
			new DosageFormMapping("Granules","GRAN"),
			new DosageFormMapping("Granules Effer","GREF"),
			new DosageFormMapping("Gum","GUM"),
			new DosageFormMapping("Implant","IMPL"),
			new DosageFormMapping("Inhaler","INHA"),
			new DosageFormMapping("Injectable","INJ"),
			new DosageFormMapping("Insert","INST"),
			new DosageFormMapping("IUD","IUD"),
			new DosageFormMapping("Kit","KIT"),
			new DosageFormMapping("Leaves","LEAV"),
			new DosageFormMapping("Liquid","LIQD"),
			new DosageFormMapping("Lotion","LOTN"),
			new DosageFormMapping("Lozenge","LOZG"),
			new DosageFormMapping("Lollipop","LPOP"),
			new DosageFormMapping("Liquid ER","LQCR"),
			new DosageFormMapping("Liquid","LQPK"),
			new DosageFormMapping("Each","MISC"),
			new DosageFormMapping("Nebulize Solutions","NEBU"),
			new DosageFormMapping("Oil","OIL"),
			new DosageFormMapping("Ointment","OINT"),
			new DosageFormMapping("Pack","PACK"),
			new DosageFormMapping("Pad (Medicated)","PADS"),
			new DosageFormMapping("Powder Effer","PDEF"),
			new DosageFormMapping("Pellet","PLLT"),
			new DosageFormMapping("Powder","POWD"),
			new DosageFormMapping("Paste","PSTE"),
			new DosageFormMapping("Patch 24HR","PT24"),
			new DosageFormMapping("Patch 72HR","PT72"),
			new DosageFormMapping("Patch","PTCH"),
			new DosageFormMapping("Patch Biweekly","PTTW"),
			new DosageFormMapping("Patch Weekly","PTWK"),
			new DosageFormMapping("Pudding","PUDG"),
			new DosageFormMapping("Ring","RING"),
			new DosageFormMapping("Shampoo","SHAM"),
			new DosageFormMapping("Sheet (Cloth)","SHEE"),
			new DosageFormMapping("Gel Form Soln","SOLG"),
			new DosageFormMapping("Solution","SOLN"),
			new DosageFormMapping("For Solution","SOLR"),
			new DosageFormMapping("Spirit","SPRT"),
			new DosageFormMapping("Stick","STCK"),
			new DosageFormMapping("Strip","STRP"),
			new DosageFormMapping("Tab Sublingual","SUBL"),
			new DosageFormMapping("Suppository","SUPP"),
			new DosageFormMapping("Suspension","SUSP"),
			new DosageFormMapping("For Suspension","SUSR"),
			new DosageFormMapping("Swab","SWAB"),
			new DosageFormMapping("Syrup","SYRP"),
			new DosageFormMapping("Tablet","TABS"),
			new DosageFormMapping("Tampon","TAMP"),
			new DosageFormMapping("Tape","TAPE"),
			new DosageFormMapping("Tar","TAR"),
			new DosageFormMapping("Tablet ER 12HR","TB12"),
			new DosageFormMapping("Tablet ER 24HR","TB24"),
			new DosageFormMapping("Tablet ER","TBCR"),
			new DosageFormMapping("Tablet Disperse","TBDP"),
			new DosageFormMapping("Tablet DR","TBEC"),
			new DosageFormMapping("Tablet Effer","TBEF"),
			new DosageFormMapping("Tablet Soluble","TBSO"),
			new DosageFormMapping("Tincture","TINC"),
			new DosageFormMapping("Troche","TROC"),
			new DosageFormMapping("Wafer","WAFR"),
			new DosageFormMapping("Wax","WAX")
		};

		/// <summary>
		/// Static initializers run in textual order, so this must stay after the array or it would
		/// read a null array. The count is taken once, giving 93 here, and is never updated
		/// afterward.
		/// </summary>
		public static int nTotDosageFormMapping = _DosageFormMapping.Length;
	}
}
