using System;
using System.Collections.Generic;
using Draderel.Interface.Exceptions;
using Draderel.Marketplace.Abstract;

namespace Draderel.Marketplace.Idealo {
	public partial class IdealoConnector {
		/// <summary>
		/// GET of an endpoint with the parameters as query; a good answer is read into T.
		/// </summary>
		private void Get<T>(string endpoint, Dictionary<string, object> parameters, Action<List<ItemError>> onError, Action<T> success) {
			Handle(CreateRequest(endpoint, parameters).Send<T>("GET"), onError, success);
		}

		/// <summary>
		/// PATCH of an endpoint with the body as JSON; a good answer is read into T.
		/// </summary>
		private void Patch<T>(string endpoint, object body, Action<List<ItemError>> onError, Action<T> success) {
			Handle(CreateRequest(endpoint).Send<T>("PATCH", body), onError, success);
		}

		/// <summary>
		/// PATCH of an endpoint with the body as JSON; a good answer is handed on as its text.
		/// </summary>
		private void Patch(string endpoint, object body, Action<List<ItemError>> onError, Action<string> success) {
			ApiRequest.ApiResponse response = CreateRequest(endpoint).Send("PATCH", body);
			Handle(response, onError, () => success(Unwrap(response.Content)));
		}
	}
}
