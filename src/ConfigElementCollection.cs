/*
 * Gives System.Configuration a typed collection of elements of type T. The base class creates
 * entries through CreateNewElement and keys them by the Key that T supplies. The AddRemoveClearMap
 * type lets add, remove and clear directives in a config section edit the collection. The public
 * members wrap the protected Base* operations, so callers work with T instead of
 * ConfigurationElement.
 */
using System.Configuration;

namespace Framework.Configuration
{
    public sealed class ConfigElementCollection<T>: ConfigurationElementCollection
        where T : ConfigurationElement, IConfigElement, new()
    {
        public override ConfigurationElementCollectionType CollectionType
        {
            get { return ConfigurationElementCollectionType.AddRemoveClearMap; }
        }

        protected override ConfigurationElement CreateNewElement()
        {
            return new T();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((T) element).Key;
        }

        protected override void BaseAdd(ConfigurationElement element)
        {
            // False is the throwIfExists argument, so the base class does not throw when the key
            // is already present.
            BaseAdd(element, false);
        }

        internal ConfigurationElement CreateNewElementItem()
        {
            return CreateNewElement();
        }

        public void Add(T element)
        {
            BaseAdd(element);
        }

        public T this[int index]
        {
            get { return (T) BaseGet(index); }
            set
            {
                // An occupied slot is emptied first, so the new value takes that index instead of
                // pushing the old element along.
                if (BaseGet(index) != null)
                    BaseRemoveAt(index);
                BaseAdd(index, value);
            }
        }

        public new T this[string name]
        {
            get { return (T) BaseGet(name); }
        }

        public int IndexOf(T element)
        {
            return BaseIndexOf(element);
        }

        public void Remove(T element)
        {
            if (BaseIndexOf(element) >= 0)
                BaseRemove(element.Key);
        }

        public void RemoveAt(int index)
        {
            BaseRemoveAt(index);
        }

        public void Remove(string name)
        {
            BaseRemove(name);
        }

        public void Clear()
        {
            BaseClear();
        }
    }
}
