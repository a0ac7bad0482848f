/*
 * Keeps session variables, each mapping a name to the trimmed output of a shell command. The
 * processor calls TryProcessVariableAssignment to split "name = command" and substitute into the
 * command. It then stores the command's output with UpdateVariable. SubstituteVariables replaces
 * $name and ${name} in other shell lines, and IsVariable with PrintVariable handles a lone
 * reference. The static dictionary lasts only for the process, and names match case-sensitively.
 */
namespace CanKingCli;

internal static class VariableManager
{
    public static bool TryProcessVariableAssignment(string inputCommand, out string variableName, out string command)
    {
        variableName = string.Empty;
        command = string.Empty;

        // The split is only at the first '=', so "x = a=b" gives the command "a=b".
        var parts = inputCommand.Split('=', 2);
        
        if (parts.Length != 2)
        {
            Console.WriteLine("Invalid variable assignment syntax.");
            
            return false;
        }

        var left = parts[0].Trim();
        
        // A leading $ is optional, so "$x = ..." and "x = ..." both name x. A lone "$" is kept as
        // the name.
        if (left.StartsWith('$') && left.Length > 1) left = left[1..];

        if (string.IsNullOrWhiteSpace(left))
        {
            Console.WriteLine("Invalid variable assignment syntax.");
            
            return false;
        }

        variableName = left;

        var right = parts[1].Trim();
        // The right side is substituted first, so an assignment can use variables already set.
        command = SubstituteVariables(right);

        return true;
    }

    public static void UpdateVariable(string variableName, string value)
    {
        // Empty or whitespace output leaves any earlier value unchanged.
        if (!string.IsNullOrWhiteSpace(value)) _variables[variableName] = value.Trim();
    }

    public static string SubstituteVariables(string inputCommand)
    {
        foreach(var item in _variables)
        {
            // Both the $name and ${name} forms are replaced for each stored variable. References
            // to unknown names are left as written.
            inputCommand = inputCommand.Replace($"${item.Key}", item.Value);
            inputCommand = inputCommand.Replace($"${{{item.Key}}}", item.Value);
        }

        return inputCommand;
    }

    public static bool IsVariable(string input, out string variableName)
    {
        // "$x" yields x. "${x}" yields x through the second check. "${}" and "${x" are not
        // variables.
        if (input.StartsWith('$') && input.Length > 1 && !input.StartsWith("${"))
        {
            variableName = input[1..];
            return true;
        }
        
        if (input.StartsWith("${") && input.EndsWith('}') && input.Length > 3)
        {
            variableName = input[2..^1];
            return true;
        }

        variableName = string.Empty;

        return false;
    }
    
    public static void PrintVariable(string variableName)
    {
        // An unknown name prints nothing.
        if (_variables.TryGetValue(variableName, out var value))
        {
            Console.WriteLine(value);
        }
    }

    private static readonly Dictionary<string, string> _variables = [];
}
