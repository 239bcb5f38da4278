namespace FENRORIX
{
    /// <summary>
    /// PHP functions' help (the PHP twin of JavaScript_Code_Class._JSFunctionDescription).
    /// </summary>
    public class PHP_Code_Class
    {
        /// <summary>
        /// Description of a function of the PHP functions lists ("name()"), null for others.
        /// </summary>
        public static string _PHP_Get_Function_Info(string strFunction)
        {
            switch (strFunction)
            {
                case "abs()":
                    return "abs(number) - Returns the absolute value of number.";
                case "array_key_exists()":
                    return "array_key_exists(key, array) - Checks if the given key or index exists in the array.";
                case "array_merge()":
                    return "array_merge(array1, array2, ...) - Merges the elements of one or more arrays together.";
                case "array_push()":
                    return "array_push(array, value, ...) - Pushes one or more elements onto the end of array.";
                case "array_search()":
                    return "array_search(needle, haystack) - Searches the array for a given value and returns the first corresponding key.";
                case "basename()":
                    return "basename(path, suffix) - Returns the trailing name component of path.";
                case "bin2hex()":
                    return "bin2hex(string) - Converts binary data into hexadecimal representation.";
                case "ceil()":
                    return "ceil(value) - Returns the next highest integer value by rounding up value if necessary.";
                case "count()":
                    return "count(array) - Counts all elements in an array.";
                case "date()":
                    return "date(format, timestamp) - Formats a local time/date.";
                case "define()":
                    return "define(name, value) - Defines a named constant.";
                case "die()":
                    return "die(message) - Equivalent to exit(): outputs a message and terminates the current script.";
                case "empty()":
                    return "empty(var) - Determines whether a variable is empty.";
                case "explode()":
                    return "explode(delimiter, string) - Splits a string by a string.";
                case "file_exists()":
                    return "file_exists(filename) - Checks whether a file or directory exists.";
                case "file_get_contents()":
                    return "file_get_contents(filename) - Reads entire file into a string.";
                case "floor()":
                    return "floor(value) - Returns the next lowest integer value by rounding down value if necessary.";
                case "fopen()":
                    return "fopen(filename, mode) - Opens file or URL.";
                case "function_exists()":
                    return "function_exists(function_name) - Returns TRUE if the given function has been defined.";
                case "gettype()":
                    return "gettype(var) - Gets the type of a variable.";
                case "header()":
                    return "header(string) - Sends a raw HTTP header.";
                case "htmlspecialchars()":
                    return "htmlspecialchars(string) - Converts special characters to HTML entities.";
                case "implode()":
                    return "implode(glue, pieces) - Joins array elements with a string.";
                case "in_array()":
                    return "in_array(needle, haystack) - Checks if a value exists in an array.";
                case "is_array()":
                    return "is_array(var) - Finds whether a variable is an array.";
                case "isset()":
                    return "isset(var) - Determines whether a variable is set and is not NULL.";
                case "json_encode()":
                    return "json_encode(value) - Returns the JSON representation of a value.";
                case "json_decode()":
                    return "json_decode(json, assoc) - Decodes a JSON string.";
                case "key()":
                    return "key(array) - Fetches a key from an array.";
                case "krsort()":
                    return "krsort(array) - Sorts an array by key in reverse order.";
                case "ksort()":
                    return "ksort(array) - Sorts an array by key.";
                case "list()":
                    return "list(var1, var2, ...) - Assigns variables as if they were an array.";
                case "log()":
                    return "log(arg, base) - Natural logarithm.";
                case "ltrim()":
                    return "ltrim(string, charlist) - Strips whitespace (or other characters) from the beginning of a string.";
                case "mail()":
                    return "mail(to, subject, message, headers) - Sends an email.";
                case "max()":
                    return "max(value1, value2, ...) - Finds the highest value.";
                case "md5()":
                    return "md5(string) - Calculates the md5 hash of a string.";
                case "min()":
                    return "min(value1, value2, ...) - Finds the lowest value.";
                case "mktime()":
                    return "mktime(hour, minute, second, month, day, year) - Gets the Unix timestamp for a date.";
                case "nl2br()":
                    return "nl2br(string) - Inserts HTML line breaks before all newlines in a string.";
                case "number_format()":
                    return "number_format(number, decimals) - Formats a number with grouped thousands.";
                case "ob_start()":
                    return "ob_start() - Turns on output buffering.";
                case "ord()":
                    return "ord(string) - Returns the ASCII value of the first character of string.";
                case "preg_match()":
                    return "preg_match(pattern, subject, matches) - Performs a regular expression match.";
                case "preg_replace()":
                    return "preg_replace(pattern, replacement, subject) - Performs a regular expression search and replace.";
                case "print_r()":
                    return "print_r(expression) - Prints human-readable information about a variable.";
                case "printf()":
                    return "printf(format, args, ...) - Outputs a formatted string.";
                case "quotemeta()":
                    return "quotemeta(string) - Quotes meta characters.";
                case "rand()":
                    return "rand(min, max) - Generates a random integer.";
                case "range()":
                    return "range(low, high, step) - Creates an array containing a range of elements.";
                case "round()":
                    return "round(value, precision) - Rounds a float.";
                case "rtrim()":
                    return "rtrim(string, charlist) - Strips whitespace (or other characters) from the end of a string.";
                case "session_start()":
                    return "session_start() - Initializes session data.";
                case "setcookie()":
                    return "setcookie(name, value, expire) - Sends a cookie.";
                case "sort()":
                    return "sort(array) - Sorts an array.";
                case "sprintf()":
                    return "sprintf(format, args, ...) - Returns a formatted string.";
                case "str_replace()":
                    return "str_replace(search, replace, subject) - Replaces all occurrences of the search string with the replacement string.";
                case "strlen()":
                    return "strlen(string) - Gets string length.";
                case "strpos()":
                    return "strpos(haystack, needle, offset) - Finds position of first occurrence of a string.";
                case "strtolower()":
                    return "strtolower(string) - Makes a string lowercase.";
                case "strtoupper()":
                    return "strtoupper(string) - Makes a string uppercase.";
                case "substr()":
                    return "substr(string, start, length) - Returns part of a string.";
                case "time()":
                    return "time() - Returns the current Unix timestamp.";
                case "trim()":
                    return "trim(string, charlist) - Strips whitespace (or other characters) from the beginning and end of a string.";
                case "ucfirst()":
                    return "ucfirst(string) - Makes a string's first character uppercase.";
                case "unlink()":
                    return "unlink(filename) - Deletes a file.";
                case "unset()":
                    return "unset(var) - Unsets a given variable.";
                case "urlencode()":
                    return "urlencode(string) - URL-encodes string.";
                case "var_dump()":
                    return "var_dump(expression) - Dumps information about a variable.";
                case "version_compare()":
                    return "version_compare(version1, version2) - Compares two \"PHP-standardized\" version number strings.";
                case "wordwrap()":
                    return "wordwrap(string, width, break) - Wraps a string to a given number of characters.";
                case "xml_parse()":
                    return "xml_parse(parser, data) - Parses an XML document.";
                case "xml_parser_create()":
                    return "xml_parser_create() - Creates an XML parser.";
                case "yaml_parse()":
                    return "yaml_parse(input) - Parses a YAML stream.";
                case "zend_version()":
                    return "zend_version() - Gets the version of the current Zend engine.";
                case "zlib_encode()":
                    return "zlib_encode(data, encoding) - Compresses data with the specified encoding.";
                default:
                    return null;
            }
        }
    }
}
