// Stand-in for the idealo order interface that Draderel.Marketplace.Idealo.IdealoConnector calls at
// https://api.idealo.com/ (and api.staging.idealo.com), which cannot be had here. It holds orders in
// memory, seeded from orders.json, and answers from them:
//   GET   /order/changed?since=ISO-8601&count=N  orders whose status changed after since, oldest
//                                               change first, at most N
//   PATCH /order/{id}/ship    {trackingNumber, carrierCode, trackingUrls, services}: order shipped
//   PATCH /order/{id}/cancel  {Auftragsnummer}: order cancelled, the cancellation kept with it
//   POST  /order              places an order (a buyer's part), answers it with its id
// Every call needs the headers appId, accountId, shopId and secret. A good answer is {"data": ...},
// a failed one {"errors": [{"code", "message"}]} with its status.
// Start: bash stubs/idealo-order-api/start.sh (host names, certificate, build, start).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;

string dir = args.Length > 0 ? args[0] : ".";
WebApplicationBuilder builder = WebApplication.CreateBuilder();
X509Certificate2 certificate = X509Certificate2.CreateFromPemFile(Path.Combine(dir, "cert.pem"), Path.Combine(dir, "key.pem"));
builder.WebHost.ConfigureKestrel(k => k.Listen(IPAddress.Loopback, 443, l => l.UseHttps(certificate)));
WebApplication app = builder.Build();

object gate = new object();
Dictionary<string, JsonObject> orders = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "orders.json")))
	.AsArray().Select(o => o.AsObject()).ToDictionary(o => (string)o["idealoOrderId"]);
DateTime last = DateTime.MinValue;

// Each change gets a later time than the one before, so "changed after since" never loses one.
string Now() {
	DateTime now = DateTime.UtcNow;
	last = now > last ? now : last.AddTicks(1);
	return last.ToString("o");
}
DateTime Changed(JsonObject order) => DateTime.Parse((string)order["lastOrderStatusChange"], CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
IResult Data(JsonNode data, int status = 200) => Results.Json(new JsonObject { ["data"] = data?.DeepClone() }, statusCode: status);
IResult Error(int status, string code, string message) => Results.Json(new JsonObject { ["errors"] = new JsonArray(new JsonObject { ["code"] = code, ["message"] = message }) }, statusCode: status);

app.Use(async (context, next) => {
	string[] access = { "appId", "accountId", "shopId", "secret" };
	if(access.Any(name => string.IsNullOrEmpty(context.Request.Headers[name]))) {
		await Error(401, "UNAUTHORIZED", "appId, accountId, shopId and secret are required").ExecuteAsync(context);
		return;
	}
	await next();
});

app.MapGet("/order/changed", (string since, int? count) => {
	DateTime after = since == null ? DateTime.MinValue : DateTime.Parse(since, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
	lock(gate) {
		return Data(new JsonArray(orders.Values.Where(o => Changed(o) > after).OrderBy(Changed).Take(count ?? 100).Select(o => o.DeepClone()).ToArray()));
	}
});

app.MapPost("/order", async (HttpRequest request) => {
	JsonObject order = (await JsonNode.ParseAsync(request.Body))?.AsObject();
	if(order == null) {
		return Error(400, "BAD_REQUEST", "an order is required");
	}
	lock(gate) {
		string id = (string)order["idealoOrderId"] ?? "I" + (orders.Count + 1).ToString("D6");
		if(orders.ContainsKey(id)) {
			return Error(409, "CONFLICT", $"order {id} exists");
		}
		order["idealoOrderId"] = id;
		order["status"] = "PROCESSING";
		order["lastOrderStatusChange"] = Now();
		order["created"] ??= order["lastOrderStatusChange"].DeepClone();
		orders[id] = order;
		return Data(order, 201);
	}
});

app.MapMethods("/order/{id}/ship", new[] { "PATCH" }, async (string id, HttpRequest request) => {
	JsonObject shipment = (await JsonNode.ParseAsync(request.Body))?.AsObject();
	lock(gate) {
		if(!orders.TryGetValue(id, out JsonObject order)) {
			return Error(404, "NOT_FOUND", $"order {id} not found");
		}
		if((string)order["status"] == "CANCELLED") {
			return Error(409, "CONFLICT", $"order {id} is cancelled");
		}
		if(string.IsNullOrEmpty((string)shipment?["carrierCode"])) {
			return Error(400, "BAD_REQUEST", "carrierCode is required");
		}
		JsonObject fulfillment = order["fulfillment"] as JsonObject ?? new JsonObject();
		fulfillment["carrier"] = (string)shipment["carrierCode"];
		fulfillment["transaction_code"] = (string)shipment["trackingNumber"];
		order["fulfillment"] = fulfillment;
		order["trackingUrls"] = shipment["trackingUrls"]?.DeepClone();
		JsonArray services = order["services"] as JsonArray ?? new JsonArray();
		foreach(JsonNode service in shipment["services"]?.AsArray() ?? new JsonArray()) {
			services.Add(service.DeepClone());
		}
		order["services"] = services;
		order["status"] = "SHIPPED";
		order["lastOrderStatusChange"] = Now();
		return Data(order);
	}
});

app.MapMethods("/order/{id}/cancel", new[] { "PATCH" }, async (string id, HttpRequest request) => {
	JsonNode cancellation = await JsonNode.ParseAsync(request.Body);
	lock(gate) {
		if(!orders.TryGetValue(id, out JsonObject order)) {
			return Error(404, "NOT_FOUND", $"order {id} not found");
		}
		if((string)order["status"] == "SHIPPED") {
			return Error(409, "CONFLICT", $"order {id} is shipped");
		}
		if((string)order["status"] != "CANCELLED") {
			order["status"] = "CANCELLED";
			order["cancellation"] = cancellation;
			order["lastOrderStatusChange"] = Now();
		}
		return Data(order);
	}
});

Console.WriteLine($"idealo order interface stand-in on https://127.0.0.1:443 with {orders.Count} orders");
app.Run();
