namespace MILATIA
{
    /// <summary>
    /// General event and Invoke delegate without arguments.
    /// </summary>
    public delegate void NormDelegate();

    /// <summary>
    /// General event and Invoke delegate with one argument.
    /// </summary>
    public delegate void NormGenericDelegate<T>(T value);

    /// <summary>
    /// General event and Invoke delegate with two arguments.
    /// </summary>
    public delegate void NormTwoGenericsDelegate<T1, T2>(T1 value1, T2 value2);
}
