/*
 * Keeps reusable instances in stacks keyed by an integer hash, inside one shared pool instance.
 * Pop returns the most recently pushed instance for that hash.
 */
using System.Collections.Generic;

namespace SmoothMoves
{
    public class HashPool<T> : Singleton<HashPool<T>>
    {
        public delegate T delegateGenerator();

        private Dictionary<int, Stack<T>> _pool = new Dictionary<int, Stack<T>>();

        /// <summary>
        /// The generator runs only when the hash has no stored instance, and its result reaches the
        /// pool only through Push.
        /// </summary>
        public T Pop(int hash, delegateGenerator generateOnNotExists)
        {
            if(_pool.ContainsKey(hash) && _pool[hash].Count > 0)
            {
                return _pool[hash].Pop();
            }
            return generateOnNotExists();
        }

        public void Push(int hash, T instance)
        {
            if(!_pool.ContainsKey(hash))
            {
                _pool[hash] = new Stack<T>();
            }
            _pool[hash].Push(instance);
        }
    }
}
