namespace Shark
{
    public delegate string ReadAllTextDelegate(string relativePath);
    public delegate void ReadFinishDelegate();
    public delegate void LogDelegate(string format, params object[] p);
}
