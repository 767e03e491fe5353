/*
 * Defines two enums, one for the lock mode and one for numbered lock identifiers, and each uses -1
 * as UNDEFINED.
 */
namespace TALVEREL.Unmanaged.Defines
{
    public class MBLocks
    {
        public enum LockMode { UNDEFINED = -1,  fMODE_NEW = 1, fMODE_EDIT = 2, fMODE_DELETE = 3, fMODE_VIEW = 4 }
        /// <summary>
        /// Members have explicit, non-contiguous values, so an int cast to Locks that matches none
        /// of them stays an unnamed value instead of failing.
        /// </summary>
        public enum Locks { UNDEFINED = -1,
                                      B_LOCK_CARETEAM       = 537,
                                      B_LOCK_PATIENT_REGISTRY   = 910,
                                      B_LOCK_MAINT_PPCENC   = 902,
                                      B_LOCK_MAINT_PPMREC   = 903,
                                      B_LOCK_EDI_CLAIMS_ARECIT = 904,
                                      B_LOCK_MAINT_MRCTOM      = 905
                                      }
      
        
    }
}
