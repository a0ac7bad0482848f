/*
 * Asks the measurement service to send LIN wakeup frames on a channel. Spectre.Console.Cli binds
 * the count and interval options, and Validate checks the channel name and both numeric ranges.
 * ExecuteAsync copies the values unchanged into a SendLinWakeupFrameRequest and sends it over
 * gRPC. Errors print a red line and return -1; a non-null reply returns 0.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;


using Kvaser.CanKing.Protos.Measurement;

using Spectre.Console;
using Spectre.Console.Cli;

namespace CanKingCli.Commands
{
    [Description("Sends out a LIN wakeup message.")]
    internal class SendLinWakeupMessageCommand : AsyncCommand<SendLinWakeupMessageCommand.Settings>
    {
        public sealed class Settings : BaseCommandSettings
        {
            [Description("The identifier/name of the output channel to be used.")]
            [CommandArgument(0, "[OutputChannel]")]
            public string? OutputChannel { get; init; }

            /// <summary>
            /// An omitted option leaves the int default of 0, which Validate accepts for both Count
            /// and Interval.
            /// </summary>
            [Description("The number of wakeup frames to send. Maximum value of count is 255 (0xFF).")]
            [CommandOption("-c|--count")]
            public int Count { get; init; }

            [Description("The time, in bit times, between the wakeup frames. Maximum value of interval is either 255 (0xFF) or 65535 (0xFFFF) depending on device.")]
            [CommandOption("-i|--interval")]
            public int Interval { get; init; }

            public override ValidationResult Validate()
            {
                bool valid = true;

                if (string.IsNullOrWhiteSpace(OutputChannel))
                {
                    valid = false;
                    AnsiConsole.MarkupLine("[red bold]Error:[/] A output channnel need to be specified.");
                }

                // Both ranges are checked even after an earlier failure, so every problem is
                // printed in one run.
                if (Count is < 0 or > 255)
                {
                    valid = false;
                    AnsiConsole.MarkupLine("[red bold]Error:[/] The number of wakeup frames needs to be between 0-255.");
                }

                // 65535 is the larger of the two limits named in the option description, so values
                // from 256 up pass this check whatever the device.
                if (Interval is < 0 or > 65535)
                {
                    valid = false;
                    AnsiConsole.MarkupLine("[red bold]Error:[/] The interval time between wakeup frames needs to be between 0-65535.");
                }

                if (valid is false)
                {
                    return ValidationResult.Error("Use -h for usage guide.");
                }

                return ValidationResult.Success();
            }
        }

        public override async Task<int> ExecuteAsync([NotNull] CommandContext context, [NotNull] Settings settings)
        {
            // The validated values are passed through as they are; nothing is converted or clamped
            // here.
            var request = new SendLinWakeupFrameRequest
            {
                Preferences = settings.Preferences,
                ChannelIdentifier = settings.OutputChannel,
                Count = settings.Count,
                Interval = settings.Interval
            };

            try
            {
                // Any RPC failure surfaces as the RpcException handled below, and its status text
                // is escaped for Spectre markup.
                var client = new MeasurementService.MeasurementServiceClient(settings.Channel!);
                var response = await client.SendLinWakeupFrameAsync(request);
                if (response is null)
                {
                    AnsiConsole.MarkupLine("[red bold]Error:[/] The CanKingService didn't respond!");
                    return -1;
                }

                return 0;
            }
            catch (Grpc.Core.RpcException ex)
            {
                AnsiConsole.MarkupLine($"[red bold]Error:[/] {ex.Status.ToString().EscapeMarkup()}");
                return -1;
            }
        }
    }
}
