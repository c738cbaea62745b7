namespace MILATIA.Net
{
    /// <summary>
    /// The settings of a <see cref="Proxy"/>, as keys of the labels shown for them.
    /// </summary>
    public enum EProxySettingsBez
    {
        HttpUse,
        HttpAddress,
        HttpPort,
        HttpAuthenticationMode,
        HttpAuthenticationUsername,
        HttpAuthenticationPassword,
        Socks4Use,
        Socks4Address,
        Socks4Port,
        Socks4Userid,
        Socks4ConnectionMode,
        Socks5Use,
        Socks5Address,
        Socks5Port,
        Socks5AuthenticationMode,
        Socks5AuthenticationUsername,
        Socks5AuthenticationPassword,
        Socks5Resolving,
    }
}
