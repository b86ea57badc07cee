namespace Shark
{
    public interface IDataUnit
    {
        void Load(string dataRow);
        int GetId();
    }
}
