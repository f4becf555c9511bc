using System.Collections.Generic;

namespace ZaldeVex
{
    /// <summary>
    /// Texts by key from the string_resource table, in the current language. A key with no text
    /// gives the default the caller passes; without one, a key the table doesn't hold is its own
    /// text (callers also pass ready-made text, e.g. DialogUIForm's), and an empty text stays empty.
    /// </summary>
    public class Translator
    {
        static Translator sInstance;

        public TLanguageIndex mCurLanguageIndex = TLanguageIndex.En;

        Config.string_resource mTable;
        Dictionary<string, Config.string_resource.Types.Record> mRecords = new Dictionary<string, Config.string_resource.Types.Record>();

        public static Translator Instance
        {
            get
            {
                if (sInstance == null)
                {
                    sInstance = new Translator();
                }
                return sInstance;
            }
        }

        public static string Get(string key, string def = "")
        {
            return Instance.GetText(key, def);
        }

        public void SetCurrentLanguage(TLanguageIndex index)
        {
            mCurLanguageIndex = index;
        }

        /// <summary>
        /// The first of args, when given, is the text for a key that has none.
        /// </summary>
        public string GetText(string key, params object[] args)
        {
            string text = Find(key);
            if (!string.IsNullOrEmpty(text))
            {
                return text;
            }
            if (args != null && args.Length > 0 && args[0] != null)
            {
                return args[0].ToString();
            }
            return text == null && key != null ? key : string.Empty;
        }

        string Find(string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                return null;
            }
            // The table is replaced when the login updates it, so the map follows the current one.
            Config.string_resource table = CfgMgr.GetTable<Config.string_resource>();
            if (table != mTable)
            {
                mTable = table;
                mRecords.Clear();
                foreach (Config.string_resource.Types.Record record in table.Records)
                {
                    mRecords[record.Key] = record;
                }
            }
            Config.string_resource.Types.Record found;
            if (!mRecords.TryGetValue(key, out found))
            {
                return null;
            }
            return mCurLanguageIndex == TLanguageIndex.ZhCn ? found.ZhCn : found.En;
        }
    }
}
