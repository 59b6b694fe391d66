using System;

namespace WebServices
{
    /// <summary>
    /// Holds either a value or an error string. Check IsSuccess or use Match before reading
    /// AsSuccess/AsFailure, because the wrong accessor throws InvalidOperationException.
    /// </summary>
    public abstract class Result<T>
    {
        public abstract bool IsFailure { get; }
        public abstract bool IsSuccess { get; }
        public abstract T AsSuccess { get; }
        public abstract string AsFailure { get; }
        /// <summary>
        /// Calls exactly one handler: success for Success and failure for Failure.
        /// </summary>
        public abstract V Match<V>(Func<T, V> success, Func<string, V> failure);

        /// <summary>
        /// Implicitly convert a <see cref="string"/> to a <see cref="Result{T}"/>.
        /// This effectively creates a failed result type.
        /// </summary>
        /// <param name="error">The failure value.</param>
        public static implicit operator Result<T>(string error) => new Failure(error);

        /// <summary>
        /// Implicitly convert a <typeparamref name="T"/> to a <see cref="Result{T}"/>.
        /// This effectively creates a successful result type.
        /// </summary>
        /// <param name="value">The success value.</param>
        public static implicit operator Result<T>(T value) => new Success(value);

        public sealed class Success : Result<T>
        {
            public T Value { get; }

            public override bool IsFailure => false;

            public override bool IsSuccess => true;

            public override T AsSuccess => Value;

            public override string AsFailure => throw new InvalidOperationException("Result is not a failure");

            public Success(T value)
            {
                Value = value;
            }

            public override V Match<V>(Func<T, V> success, Func<string, V> failure) => success(Value);
        }

        public sealed class Failure : Result<T>
        {
            public Failure(string error)
            {
                Error = error;
            }

            public string Error { get; }

            public override bool IsFailure => true;

            public override bool IsSuccess => false;

            public override T AsSuccess => throw new InvalidOperationException("Result is not a success");

            public override string AsFailure => Error;

            public override V Match<V>(Func<T, V> success, Func<string, V> failure) => failure(Error);
        }
    }

    /// <summary>
    /// Same shape as Result&lt;T&gt;, but the error is a typed S instead of a string. When T and S
    /// are the same type, the two implicit conversions are ambiguous, so construct Success or
    /// Failure directly.
    /// </summary>
    public abstract class Result<T, S>
    {
        public abstract bool IsFailure { get; }
        public abstract bool IsSuccess { get; }
        public abstract T AsSuccess { get; }
        public abstract S AsFailure { get; }
        public abstract V Match<V>(Func<T, V> successHandler, Func<S, V> failureHandler);

        /// <summary>
        /// Implicitly convert a <typeparamref name="S"/> to a <see cref="Result{T,S}"/>.
        /// This effectively creates a failed result type.
        /// </summary>
        /// <param name="error">The failure value.</param>
        public static implicit operator Result<T, S>(S error) => new Failure(error);

        /// <summary>
        /// Implicitly convert a <typeparamref name="T"/> to a <see cref="Result{T,S}"/>.
        /// This effectively creates a successful result type.
        /// </summary>
        /// <param name="value">The success value.</param>
        public static implicit operator Result<T,S>(T value) => new Success(value);

        public sealed class Success : Result<T,S>
        {
            public T Value { get; }

            public override bool IsFailure => false;

            public override bool IsSuccess => true;

            public override T AsSuccess => Value;

            public override S AsFailure => throw new InvalidOperationException("Result is not a failure");

            public Success(T value)
            {
                Value = value;
            }

            public override V Match<V>(Func<T, V> successHandler, Func<S, V> failureHandler) => successHandler(Value);
        }

        public sealed class Failure : Result<T,S>
        {
            public Failure(S error)
            {
                Error = error;
            }

            public S Error { get; }

            public override bool IsFailure => true;

            public override bool IsSuccess => false;

            public override T AsSuccess => throw new InvalidOperationException("Result is not a success");

            public override S AsFailure => Error;

            public override V Match<V>(Func<T, V> successHandler, Func<S, V> failureHandler) => failureHandler(Error);
        }
    }

    public static class Result
    {
        /// <summary>
        /// On failure, m is not called and the error string is carried over unchanged. Any result
        /// that is not a Success is cast to Failure, so a third subclass would throw
        /// InvalidCastException.
        /// </summary>
        public static Result<V> Map<T, V>(this Result<T> self, Func<T, V> m) =>
            self is Result<T>.Success success 
            ? (Result<V>) new Result<V>.Success(m(success.Value)) 
            : new Result<V>.Failure(((Result<T>.Failure) self).Error);

        public static Result<T> Success<T>(T value) => new Result<T>.Success(value);

        public static Result<T> Error<T>(string error) => new Result<T>.Failure(error);
    }
}
