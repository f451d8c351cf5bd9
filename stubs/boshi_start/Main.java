// Stand-in for the launched application boshi_start.jar: it only says that it started.
public class Main {
	public static void main(String[] args) {
		System.out.println("boshi_start.jar started");
	}
}
