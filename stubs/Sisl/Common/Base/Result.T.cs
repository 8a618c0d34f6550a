// Stand-in for Sisl.Common.Base.Result<T> of the maker's shared library Sisl: a result that carries
// a value when it succeeded.
namespace Sisl.Common.Base
{
    public class Result<T> : Result
    {
        protected internal Result(T value, bool isSuccess, string error) : base(isSuccess, error)
        {
            this.Value = value;
        }

        public T Value { get; }
    }
}
