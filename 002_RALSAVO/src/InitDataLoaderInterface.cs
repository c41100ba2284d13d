/// <summary>
/// A step of the start-up loading: prepared, started, then polled until GetCurrent reaches
/// GetAllCount.
/// </summary>
public interface InitDataLoaderInterface
{
    void PreInit();
    void Load();
    int GetCurrent();
    int GetAllCount();
}
