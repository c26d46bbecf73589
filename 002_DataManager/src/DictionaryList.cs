public class DictionaryList<K, V>
{
}
