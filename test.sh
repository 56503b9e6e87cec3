set -e
dotnet run -- 0.3 horizontal | grep -x '4s: (0.20, 0.75)'
dotnet run -- 0.3 vertical invert | grep -x '4s: (0.25, 0.80)'
echo '2 passed, 0 failed'
