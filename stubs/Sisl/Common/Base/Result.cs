// Stand-in for Sisl.Common.Base.Result of the maker's shared library Sisl: the outcome of an
// operation, success or failure with an error message.
namespace Sisl.Common.Base
{
    public class Result
    {
        protected Result(bool isSuccess, string error)
        {
            this.IsSuccess = isSuccess;
            this.Error = error;
        }

        public bool IsSuccess { get; }

        public string Error { get; }

        public static Result Ok()
        {
            return new Result(true, null);
        }

        public static Result<T> Ok<T>(T value)
        {
            return new Result<T>(value, true, null);
        }

        public static Result Fail(string error)
        {
            return new Result(false, error);
        }

        public static Result<T> Fail<T>(string error)
        {
            return new Result<T>(default(T), false, error);
        }
    }
}
