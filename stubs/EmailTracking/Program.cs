// Stand-in for the e-mail web service that EmailTracking (src/no/galderel/webservices/Email.cs)
// calls. Start: dotnet run --project stubs/EmailTracking -- --Password <password> --Outbox <folder>
// It listens at http://localhost:8080/EmailTracking.asmx, the library's default address.
using System;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using PELLANOR.Stubs.EmailTracking;
using SoapCore;

WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
string password = builder.Configuration["Password"] ?? throw new ArgumentException("Start with --Password <password>.");
string outbox = builder.Configuration["Outbox"] ?? throw new ArgumentException("Start with --Outbox <folder>.");
builder.Services.AddSoapCore();
builder.Services.AddSingleton(new EmailTrackingService(password, outbox));

WebApplication app = builder.Build();
((IApplicationBuilder)app).UseSoapEndpoint<EmailTrackingService>("/EmailTracking.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
app.Run("http://localhost:8080");
