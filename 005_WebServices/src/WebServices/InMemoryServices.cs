using Microsoft.OData;
using System.Collections.Generic;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;

namespace WebServices.Services {
	/// <summary>
	/// Container used for reading and writing serialized responses.
	/// </summary>
	public class InMemoryResponseMessage: IODataResponseMessage, IContainerProvider, System.IDisposable {
		private readonly Dictionary<string, string> headers;

		/// <summary>
		/// Creates an instance of InMemoryResponseMessage.
		/// </summary>
		public InMemoryResponseMessage() {
			this.headers = new Dictionary<string, string>();
		}

		/// <summary>
		/// Gets the headers of this response.
		/// </summary>
		public IEnumerable<KeyValuePair<string, string>> Headers {
			get { return this.headers; }
		}

		/// <summary>
		/// Gets or sets the HTTP status code for the response message.
		/// </summary>
		public int StatusCode {
			get; set;
		}

		/// <summary>
		/// Gets or sets the underlying stream for this response message.
		/// </summary>
		public Stream Stream {
			get; set;
		}

		/// <summary>
		/// Gets or sets the dependency injection container for the message.
		/// Returns null if not set.
		/// </summary>
		/// <returns>The dependency injection container for the message.</returns>
		public System.IServiceProvider Container {
			get; set;
		}

		/// <summary>
		/// Returns the value of the specified header.
		/// </summary>
		/// <param name="headerName">The header whose value is to be returned.</param>
		/// <returns>The value of the specified header.</returns>
		public string GetHeader(string headerName) {
			string value;
			if (!this.headers.TryGetValue(headerName, out value)) {
				return null;
			}

			return value;
		}

		/// <summary>
		/// Sets the specified header to the specified value.
		/// </summary>
		/// <param name="headerName">The name of the header to set.</param>
		/// <param name="headerValue">The value to set for the header.</param>
		public void SetHeader(string headerName, string headerValue) {
			this.headers[headerName] = headerValue;
		}

		/// <summary>
		/// Returns the underlying stream of this response message.
		/// </summary>
		/// <returns>The underlying stream for this response message.</returns>
		public Stream GetStream() {
			return this.Stream;
		}

		public System.Action DisposeAction { get; set; }

		void System.IDisposable.Dispose() {
			DisposeAction?.Invoke();
		}
	}

	/// <summary>
	/// Container used for reading and writing serialized requests.
	/// </summary>
	public class InMemoryRequestMessage: IODataRequestMessage, IContainerProvider, System.IDisposable {
		private readonly Dictionary<string, string> headers;

		/// <summary>
		/// Creates an instance of InMemoryRequestMessage.
		/// </summary>
		public InMemoryRequestMessage() {
			this.headers = new Dictionary<string, string>();
		}

		/// <summary>
		/// Gets the headers of this request.
		/// </summary>
		public IEnumerable<KeyValuePair<string, string>> Headers {
			get { return this.headers; }
		}

		/// <summary>
		/// Gets or sets the HTTP status code for the message.
		/// </summary>
		public int StatusCode {
			get; set;
		}

		/// <summary>
		/// Gets or sets the URL for the request.
		/// </summary>

		public System.Uri Url {
			get; set;
		}
		/// <summary>
		/// Gets or sets the HTTP request method.
		/// </summary>
		public string Method {
			get; set;
		}

		/// <summary>
		/// Gets or sets the underlying stream for this request message.
		/// </summary>
		public Stream Stream {
			get; set;
		}

		/// <summary>
		/// Gets or sets the dependency injection container for the message.
		/// Returns null if not set.
		/// </summary>
		/// <returns>The dependency injection container for the message.</returns>
		public System.IServiceProvider Container {
			get; set;
		}

		/// <summary>
		/// Returns the value of the specified header.
		/// </summary>
		/// <param name="headerName">The header whose value is to be returned.</param>
		/// <returns>The value of the specified header.</returns>
		public string GetHeader(string headerName) {
			string value;
			if (!this.headers.TryGetValue(headerName, out value)) {
				return null;
			}

			return value;
		}

		/// <summary>
		/// Sets the specified header to the specified value.
		/// </summary>
		/// <param name="headerName">The name of the header to set.</param>
		/// <param name="headerValue">The value to set for the header.</param>
		public void SetHeader(string headerName, string headerValue) {
			this.headers[headerName] = headerValue;
		}

		/// <summary>
		/// Returns the underlying stream of this request message.
		/// </summary>
		/// <returns>The underlying stream for this request message.</returns>
		public Stream GetStream() {
			return this.Stream;
		}

		public System.Action DisposeAction { get; set; }

		void System.IDisposable.Dispose() {
			DisposeAction?.Invoke();
		}
	}
}
