/*
 * Keeps loaded data tables in one persistent singleton, each stored as a list of objects keyed by
 * row Type. Awake maps class names in the ExcelData namespace to their Types. Init chooses a text
 * or binary loader and loads every table. Get and GetData return cached lists and load a missing
 * one on demand.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;

public class TableManager : MonoSingletonWithCreateDontDestory<TableManager>
{
    public TablesLoader Loader;

    private HashSet<Type> LocalResourceTables = new HashSet<Type>()
    {
        null
    };

    /// <summary>
    /// Cache of loaded rows, one list of objects per row Type.
    /// </summary>
    public ConcurrentDictionary<Type, List<object>>     TablesDatas = 
        new ConcurrentDictionary<Type, List<object>>();

    public Dictionary<string, Type>                     TypeTables  = 
        new Dictionary<string, Type>();

    protected override void Awake()
    {
        base.Awake();
		
        SetTableTypes();
    }

    /// <summary>
    /// Fills the map only while it is empty, keyed by full type name.
    /// </summary>
    public void SetTableTypes()
    {
        if (TypeTables.Count <= 0)
        {
            foreach (var type in System.Reflection.Assembly.GetExecutingAssembly().GetTypes())
            {
                if (type.IsClass &&
                    type.Namespace == "ExcelData")
                {
                    var key = type.ToString();
                    TypeTables.Add(key, type);
                }
            }
        }
    }

    /// <summary>
    /// Init must run before any table loads, because LoadTable returns false while Loader is null.
    /// </summary>
    public void Init(bool textMode = true)
    {
		if (textMode == false) 
		{
			Loader = new BinaryTablesLoader(true);
		}
		else 
		{
			Loader = new TextTablesLoader();
		}
        
        if (Loader != null)
        {
            Loader.LoadAllTable(true);
        }
    }

    public void LoadAllTable(bool async)
    {
        if (Loader != null)
        {
            Loader.LoadAllTable(async);
        }
    }

    public static List<object> Get<T>()
    {
        return Instance.GetData<T>();
    }

    // Count 확인을 위해 별도 정의.
    public static int GetDataCount<T>()
    {
        Type key = typeof(T);
        if (Instance.TablesDatas.ContainsKey(key))
        {
            return Instance.TablesDatas[key].Count;
        }
        else
        {
            return 0;
        }
    }
    
    /// <summary>
    /// On a cache miss it loads the table by the type's short name; a failure caches nothing, so
    /// later calls try again.
    /// </summary>
    private List<object> GetData<T>()
    {
        Type key = typeof(T);
        if (TablesDatas.ContainsKey(key))
        {
            return TablesDatas[key];
        }
        else
        {
            var dum = new List<object>();
            if (LoadTable(typeof(T).Name, dum, typeof(T)))
            {
                TablesDatas.TryAdd(key, dum);
                Debug.LogWarning(string.Format("didn't load yet. {0}", typeof(T).Name));
                return dum;
            }
            else
            {
                Debug.LogError(string.Format("not found a table data. {0}", typeof(T).Name) );
                return null;
            }
        }
    }

    private bool LoadTable(string name, List<object> data, Type type)
    {
        if (Loader != null)
        {
            return Loader.LoadTable(name, data, type);   
        }
        return false;
    }

    public bool IsLoadedType(Type type)
    {
        return true;
    }

    public bool IsLocalResourceType(Type type)
    {
        return LocalResourceTables.Contains(type);
    }
}
