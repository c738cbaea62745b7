/// <summary> 
///    Wrapper class for satellite assembly loading.
/// </summary>
internal class resfinder { } 
