using System.Runtime.InteropServices;

namespace TALVEREL.Unmanaged.Structures {

	/// <summary>
	/// Passed in both directions: the caller sets filters and flags, and the native routine fills
	/// the NumReturned and More fields.
	/// </summary>
	public struct tvbLedgerListConstraint {
		/// <summary>
		/// Set these to request a fresh listing; leave them cleared to continue paging from the
		/// previous call.
		/// </summary>
		public short FirstTimeChrg;      // Initialize for 1st time charge list call
		public short FirstTimePay;       // Initialize for 1st time adjustment/payment list call
		public short FirstTimeNote;      // Initialize for 1st time notes call
		/// <summary>
		/// A char under the default ANSI charset, so a single byte, followed by padding before the
		/// int.
		/// </summary>
		public char Direction;           // F, B

		/// <summary>
		/// Caps how many records one call returns; the result buffers must be sized for at least
		/// this many.
		/// </summary>
		public int MaxNumRecords;        // Solution buffers are now dynamically created and the user will choose

		/// <summary>
		/// Flags are shorts holding a letter code, not chars, so the letter's numeric value is
		/// stored.
		/// </summary>
		public short GTIDFlag;           // A, G
		public short PracticeFlag;       // A, P
		public short ProviderFlag;       // A, D
		public short LowDateFlag;        // N, D
      /// <summary>
      /// Dates are exactly 8 characters with no terminator; both limits apply only when their flag
      /// selects a date.
      /// </summary>
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]  public char[] LowDateLimit;
		public short HighDateFlag;       // N, D
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]  public char[] HighDateLimit;

		public short FilterByServDate;   // 0=No filter,
																		// 1=Include encounters based on 
																		// ServiceFrom and ServiceTo dates
																		// 2=Include only encounters based on 
																		// ServiceFrom date
																		// 3=By Date of Payment posted
																		// 6=Include encounters based on 
																		// Summary Processed Date.
																		// 8=Claim Dates

		public short ChrgBalFlag;        // 0=All, 1=Incl with chrg balance,
												    										// 2=Incl with chrg paid,
												    										// 3=Incl with credit,
												    										// 4=Incl with primary insurance balance
		public short PTIDFlag;           // A, S, C, F, L, O
		public short AcctPlanFlag;       // A, S, I
		public short ServicePlaceFlag;   // A, P, S
		public short CombineSplitPay;       // N, Y
		public short CombineSimilarAdj;     // N, Y
		/// <summary>
		/// Read only after the call; values set beforehand are overwritten.
		/// </summary>
		public int NumReturnedChrgs;     // Upon return, # of chrg recs in result buffer
		public int NumReturnedPays;      // Upon return, # of adj/pay recs in result buffer		
		public int NumReturnedNotes;     // Upon return, # of notes recs in result buffer		
		public int NumReturnedAddClaims;  // Upon return, # of add claim info recs in result buffer
		/// <summary>
		/// When Y, call again with the FirstTime flags cleared to fetch the next page.
		/// </summary>
		public short MoreChrgRecord;     // Upon return, Y, N: more chrg recs can be read
		public short MorePayRecord;      // Upon return, Y, N: more adj/pay recs can be read
		public short MoreNoteRecord;     // Upon return, Y, N: more note recs can be read
		public short TPLRead;                // Y, N
		public short CloseLedger;        // Y, N
		public short NoTrackOnly;        // N, Y
		public int Collection_ID;
		public short LedgerStyleRunningBalWhenFiltered;
		public short NoStatusXLedgerNotes; // True to exclude XLedgerNotes with NoteReason='S'
		/// <summary>
		/// Last field; trailing padding rounds the record size up to its alignment.
		/// </summary>
		public char PaymentsOnly;          // "N"'s are sign on # filter
	}
}
