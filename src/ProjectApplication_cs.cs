/*
 * Declares two int-backed enumerations, one numbered 1 to 5 and one numbered 0 to 9.
 */
namespace torneTec.ProjectApplicationLib {
    
    /// <summary>
    /// No member is 0, so a default-initialized value of this type matches none of its names.
    /// </summary>
    public enum __MIDL___MIDL_itf_ProjectApplication_0001_0065_0001 {
        
        atECP = 1,
        
        atPSSC = 2,
        
        atHIL = 3,
        
        atRESERVED2 = 4,
        
        atRESERVED3 = 5,
    }
    
    public enum __MIDL___MIDL_itf_ProjectApplication_0001_0078_0001 {
        
        paurCREATE = 0,
        
        paurLOAD = 1,
        
        paurIMPORT = 2,
        
        paurSAVE = 3,
        
        paurCLOSE = 4,
        
        paurSAVEAS = 5,
        
        paurEXPORT = 6,
        
        paurRENAME = 7,
        
        paurREMOVE = 8,
        
        paurACTIVATE = 9,
    }
}
